/*
 * Holds the game's shared client state in static fields and builds it at login. AsycInitBaseData
 * is an iterator that yields between stages. It turns the server's begin-game packet and the local
 * dictionary tables into chapter, copy, goods, hero, mail, shop, sign-in, task, config and
 * recharge objects, lowering sdyncInitStep as it goes. The stages read each other's results, so
 * their order matters: copies before goods, goods before heroes, and shops and tasks before the
 * extended purchase states. Several stages register DataMessage handlers, among them
 * CopyBattleEnd, which writes battle results back into copy progress and gold. The Reset methods
 * put each group of fields back to its starting value.
 */
using UnityEngine;
using NetWork.Layer;
using System.Collections;
using System.Collections.Generic;
using UI;
using System.Net;
using Com.Cyvenex.H1.DictEnum;

/// <summary>
/// 贯穿游戏的静态数据
/// </summary>
public static partial class StaticData
{
    /// <summary>
    /// Set near the end of AsycInitBaseData from the packet's urlPath.
    /// </summary>
    public static string server_img_url;
    /// <summary>
    /// Built in AsycInitBaseData from the player's base and economy records, and set back to null
    /// by ResetUserdata. Most methods below read it without a null check, so they need init to have
    /// run first.
    /// </summary>
    public static UserData userData;
    /// <summary>
    /// InitCopys replaces all five chapter collections with empty ones before it constructs a
    /// ChapterData for each big-copy row. The later steps look chapters up in chapterKeyList by
    /// BCId, and NextChapterNew walks the two "New" lists in their stored order.
    /// </summary>
    public static OrderDictionary<int, ChapterData> chapterNewNormalList;
    public static OrderDictionary<int, ChapterData> chapterNewEliteList;
    public static OrderDictionary<int, ChapterData> chapterNormalList;
    public static OrderDictionary<int, ChapterData> chapterEliteList;
    public static OrderDictionary<int, ChapterData> chapterKeyList;
    /// <summary>
    /// Copy id to CopyData, filled by InitCopys only for copies whose BCId is a key of
    /// chapterKeyList. Enumerating it with foreach yields the CopyData values.
    /// </summary>
    public static OrderDictionary<int, CopyData> dictCopyDataDic;
    /// <summary>
    /// CopyBattleEnd adds this to the copy's surplusExitNum, using 1 when it is 0. On a sweep-ten
    /// it also multiplies the copy's cost by it, and afterwards it sets the field back to 0.
    /// </summary>
    public static int sweepMultiple;
    public static int gSweepCopyRubyCost;//rubies the sweep asked for costs
    public static int battleRandomSeed;//the battle's rolls (BattleRandom)
    public static int displayRandomSeed;//what is only shown (BattleRandom.OtherRange)
    public static int seed;
    /// <summary>
    /// Read from the VIP table during init, right after the copies are built.
    /// </summary>
    public static int switchSweepTenVipLevel;
    /// <summary>
    /// Row index to value, parsed by InitBuyPowerDic from the "BuyPower" game config.
    /// </summary>
    public static Dictionary<int, int> buyPowerDic;
    /// <summary>
    /// Built the same way as buyPowerDic, from the "BuyArenaTimesCost" game config.
    /// </summary>
    public static Dictionary<int, int> buyPvpCountDic;
    /// <summary>
    /// ResetPVP clears this together with battleRival and the arena result fields.
    /// </summary>
    public static PvpRival pvpRival;
    public static int pvpChallengeTimes;
    public static List<int> battleRival;
    public static string serverName;
    public static int serverId;
    /// <summary>
    /// CopyBattleEnd hands treasure-type battle results to its EndAttack; ResetMineral sets it to
    /// null.
    /// </summary>
    public static GumuData playerMineral;
    /// <summary>
    /// Set from the SearchMineral extended property in ExtendPropHandle.
    /// </summary>
    public static int refreshMineralCount;
    public static int mineralCount;
    /// <summary>
    /// Hero id to UIHero, ordered by UIHero.Comparetor. Both InitHeros and InitInstHeroData replace
    /// it with a new collection, so whichever runs last wins.
    /// </summary>
    public static OrderDictionary<int, UIHero> heroList_Handle;
    /// <summary>Heroes whose new look waits to be played on the hero panel.</summary>
    public static List<int> m_resultAwakeService = new List<int>();
    /// <summary>The owned heroes' ids in the order the hero list last showed them.</summary>
    public static List<int> Board_Hero_ListSort = new List<int>();
    /// <summary>
    /// Goods id to UIEquipment, built by InitEquips and sorted again after each batch of count
    /// changes in AddEquipment.
    /// </summary>
    public static OrderDictionary<int, UIEquipment> equipList_Handle;
    /// <summary>
    /// Mail id (PMId) to UIMail; InitMailAnnex can attach annexes only after InitMail has replaced
    /// this.
    /// </summary>
    public static OrderDictionary<int, UIMail> mailbox;
    /// <summary>
    /// Saved team hero ids. LoadCamp and SaveCamp handle seven of these lists (normal, magic,
    /// physics, girl, pvp, crasude, stoneHouse); expeditionCamp and mineralCamp are not read or
    /// written by them.
    /// </summary>
    public static List<int> normalCamp;
    public static List<int> pvpCamp;
    public static List<int> physicsCamp;
    public static List<int> magicCamp;
    public static List<int> girlCamp;
    public static List<int> crasudeCamp;
    public static List<int> stoneHouseCamp;
    public static List<int> expeditionCamp;
    public static List<int> mineralCamp;
    /// <summary>
    /// Sign-in reward id (SRId) to UISign, built by InitSign.
    /// </summary>
    public static OrderDictionary<int, UISign> sign;
    public static int sweepTenMaxTimes;
    /// <summary>
    /// CopyBattleEnd copies sweepTenTimes and sweepTenDate onto the chapter of the copy just
    /// fought.
    /// </summary>
    public static int sweepTenTimes;
    public static long sweepTenDate;
    public static long sweepTotalTimes;
    public static long lastSweepTime;
    public static string sweepTips;
    public static ExpeditionInfo expeditionInfo;

    /// <summary>
    /// The server's addresses are settings: they start empty, and the start (or a test) sets them.
    /// </summary>
    public static string server_ip = string.Empty;

    /// <summary>
    /// 使用字符串Domain(域名字符串)不会被替换
    /// </summary>
    public static string ZeroDomain = string.Empty;

    /// <summary>
    /// 默认服务器地址
    /// </summary>
    public static string DefaultServerIP = string.Empty;

    /// <summary>
    /// 备用服务器域名
    /// </summary>
    public static string BackupServerDomain = string.Empty;

    /// <summary>
    /// 平台服务器地址
    /// </summary>
    public static string PingTaiServerIp = string.Empty;

    /// <summary>
    /// Format string whose {0} slot takes a host name or address.
    /// </summary>
    public static string serial_server = "http://{0}/h1webserver/api";

    /// <summary>
    /// Replaced at the end of AsycInitBaseData by the server's autoFightLimit, except that a server
    /// value of 0 keeps 2.
    /// </summary>
    public static int auto_fight_limit = 2;
    public static int preloadType = 0;
    public static SceneType loadScene = SceneType.UI;
    public static bool isScene = false;
    /// <summary>
    /// ResetUserdata gives selectedTeam, camp and partner new empty lists and sets midHero and
    /// bottomHero to -1, the same starting values as here.
    /// </summary>
    public static List<Battle.CharactorData> selectedTeam = new List<Battle.CharactorData>();
    public static List<int> camp = new List<int>();
    public static List<int> partner = new List<int>();
    public static int midHero = -1;
    public static int bottomHero = -1;
    public static UnionData unionData = null;
    /// <summary>
    /// ResetCopy gives this a new empty list and also clears isSweepTen, ishaveTenTimes,
    /// chapterType and cardIndex.
    /// </summary>
    public static List<int> chapterHighLightList = new List<int>();
    public static bool isSweepTen = false;
    public static bool ishaveTenTimes = false;
    /// <summary>
    /// CopyBattleEnd copies this from battleLevelData.chapterType for every non-treasure battle,
    /// before it checks copyId.
    /// </summary>
    public static int chapterType = -1;
    public static int cardIndex = 0;
    public static bool isPVPWin = false;
    public static int arenaRank = 0;
    public static int shiftRange = 0;
    public static int beShiftRange = 0;
    /// <summary>
    /// Shop id (Sid) to ShopData. ExtendPropHandle indexes it by DictShopTypeEnum values and
    /// SetExternalShop by parsed shop types, so those values are used directly as Sid keys.
    /// </summary>
    public static OrderDictionary<int, ShopData> shops = new OrderDictionary<int, ShopData>();
    public static List<int> chapterFindNewHeroList = new List<int>();
    public static List<int> chapterChangeEquipIconList = new List<int>();
    public static List<int> chapterCanCompoundEquipList = new List<int>();
    public static bool isHasMailInfo = false;
    public static bool isFinishAskingMailInfo = false;
    public static bool isHasNewMail = false;
    public static bool isHasNewAnnex = false;
    /// <summary>
    /// Both stay -1 until AskTodaySignInfoCallback gets a successful answer; ResetSign puts them
    /// back to -1.
    /// </summary>
    public static int signState = -1;
    public static int signTimes = -1;
    /// <summary>
    /// The level of the current battle; CopyBattleEnd reads its copy type, copyId, gold,
    /// chapterType and star level.
    /// </summary>
    public static Battle.LevelData battleLevelData = new Battle.LevelData();
    /// <summary>
    /// The player's battle team, rebuilt from scratch by each PrepairPlayerHeros overload.
    /// </summary>
    public static List<Battle.CharactorData> userTeam = new List<Battle.CharactorData>();
    public static List<Battle.CharactorData> enemyList = new List<Battle.CharactorData>();
    public static List<float> playerFuryList = new List<float>();
    public static List<float> enemyFuryList = new List<float>();
    public static bool isExitBattle = false;
    /// <summary>
    /// Whether the last battle went back to the first page (ManagerController.BattleToUI).
    /// </summary>
    public static bool backToForce = false;
    public static int enemyMoveSpeed;
    public static bool WhetherAuto = false;
    public static bool isArenaRedPointShow = false;
    public static bool isMainMailShow = false;
    public static bool isFreeGamble = false;
    public static bool haveCanPickUpLevelReward = false;
    public static bool isAllLevelGiftPickUp = false;
    public static int enemyAttackSpeed;
    public static DropGoodsKit dropGoodsKit = new DropGoodsKit();
    /// <summary>
    /// Init progress counter: 26 means not started, and AsycInitBaseData lowers it stage by stage
    /// to 0 when done. ResetSdyncInit sets 26 again.
    /// </summary>
    public static int sdyncInitStep = 26;
    public static List<RechargeItem> rechargeData = new List<RechargeItem>();
    /// <summary>
    /// Module id (MId) to its DictModule row, read by isModuleShow and isModuleOpen.
    /// </summary>
    public static Dictionary<int, Com.Cyvenex.H1.DbModel.DictModule> useModuleList = new Dictionary<int, Com.Cyvenex.H1.DbModel.DictModule>();
    /// <summary>
    /// InitPlayerTasks puts tasks whose canShowTask is true into dailyTaskList_Handle and the rest
    /// into taskList_Handle.
    /// </summary>
    public static OrderDictionary<int, UITask> dailyTaskList_Handle = new OrderDictionary<int, UITask>();
    public static OrderDictionary<int, UITask> taskList_Handle = new OrderDictionary<int, UITask>();
    /// <summary>
    /// ResetOther sets all five of these flags back to false.
    /// </summary>
    public static bool isOpenFivematchFightGift = false;
    public static bool isOpenBattleLegionGift = false;
    public static bool isOpenPracticeGift = false;
    public static bool isInFewAward = false;
    public static bool isOpenLoginGift = false;

    /// <summary>
    /// Domain To IP
    /// </summary>
    /// <param name="domain"></param>
    /// <returns></returns>
    public static string Domain2Ip(string domain)
    {
        // Stays empty if the lookup fails, so callers get an empty string rather than an
        // exception.
        string ipStr = string.Empty;
        try
        {
            // Dns.GetHostEntry resolves synchronously, so the calling thread waits for the DNS
            // answer.
            IPHostEntry ipEntry = Dns.GetHostEntry(domain);
            IPAddress[] addr = ipEntry.AddressList;
            // Only the first address is used. An empty address list makes the index throw, which
            // the catch below turns into an empty result.
            ipStr = addr[0].ToString();
        }
        catch (System.Exception e)
        {
            // The error is only logged; the method still returns normally.
            Debug.LogError("IPHostEntry Error! " + e.Message);
        }
        return ipStr;
    }

    /// <summary>
    /// 服务器版本号字符串(不要使用int或者Int32,建议string)
    /// </summary>
    public static string VersionCode
    {
        get
        {
            return "1.9.2.0.0";
        }
    }

    /// <summary>
    /// 转换成int[]数组
    /// </summary>
    public static int[] GetVersionCodeToIntArray
    {
        get
        {
            // Splits on '.' and drops empty parts, so "1..2" gives [1, 2]. A part that is not a
            // number makes int.Parse throw a FormatException.
            string[] nums = VersionCode.Split(new char[] { '.' }, System.StringSplitOptions.RemoveEmptyEntries);
            int[] retNums = new int[nums.Length];
            for (int i = 0; i < nums.Length; i++)
                retNums[i] = int.Parse(nums[i]);
            return retNums;
        }
    }

    public static void ResetPreload()
    {
        preloadType = 0;
    }

    public static void ResetScene()
    {
        // Puts both scene fields back to the values of their initializers.
        loadScene = SceneType.UI;
        isScene = false;
    }

    public static void ResetUserdata()
    {
        userData = null;
        // New lists are made rather than cleared, so a list still held elsewhere keeps its old
        // contents.
        selectedTeam = new List<Battle.CharactorData>();
        camp = new List<int>();
        partner = new List<int>();
        midHero = -1;
        bottomHero = -1;
    }

    public static void ResetUnionData()
    {
        unionData = null;
    }

    public static void InitCopys(List<Com.Cyvenex.H1.DbModel.InstPlayerCopy> list, bool isTrick)
    {
        // Every collection is replaced first, so calling this again rebuilds copy data from
        // nothing rather than adding to the old data.
        chapterNewNormalList = new OrderDictionary<int, ChapterData>();
        chapterNewEliteList = new OrderDictionary<int, ChapterData>();
        chapterNormalList = new OrderDictionary<int, ChapterData>();
        chapterEliteList = new OrderDictionary<int, ChapterData>();
        chapterKeyList = new OrderDictionary<int, ChapterData>();
        dictCopyDataDic = new OrderDictionary<int, CopyData>();

        // The stages run in order. Chapters exist before limits and copies are attached to them,
        // copies exist before their limits and the player's records, and states are computed only
        // once every record is in.
        List<Com.Cyvenex.H1.DbModel.DictBigCopy> dictBigCopyList = Com.Cyvenex.H1.Blo.DictBigCopyBlo.GetAllBigCopys();
        foreach (Com.Cyvenex.H1.DbModel.DictBigCopy dictBigCopy in dictBigCopyList)
        {
            // Each big-copy row becomes a ChapterData; the steps below find chapters through
            // chapterKeyList by BCId.
            ChapterData data = new ChapterData(dictBigCopy);
        }

        List<Com.Cyvenex.H1.DbModel.DictBigCopyLimit> dictBigCopyLimitList = Com.Cyvenex.H1.Blo.DictBigCopyLimitBlo.GetAll();
        for (int i = 0; i < dictBigCopyLimitList.Count; ++i)
        {
            var item = dictBigCopyLimitList[i];
            // Only rows with ClassId 0 and the boss-HP limit set a chapter's bossLimitValue.
            // Chapters that are not in chapterKeyList are skipped.
            if (item.ClassId == 0 && item.PropId == (int)DictUnionFinalMapLimitEnum.BOSS_HP)
            {
                if (chapterKeyList.ContainsKey(item.BCId))
                {
                    chapterKeyList[item.BCId].bossLimitValue = item.ValNum;
                }
            }
        }

        List<Com.Cyvenex.H1.DbModel.DictCopy> dictCopyList = Com.Cyvenex.H1.Blo.DictCopyBlo.GetAllCopys();
        foreach (Com.Cyvenex.H1.DbModel.DictCopy dictCopy in dictCopyList)
        {
            // Table copies whose chapter is unknown are left out of both the chapter and
            // dictCopyDataDic.
            if (chapterKeyList.ContainsKey(dictCopy.BCId))
            {
                CopyData copyData = new CopyData(dictCopy);
                // The CopyData.copyData field points back to the owning ChapterData. CopyIsLast,
                // CopyBattleEnd and InitEquips follow it to read the chapter's copy list, type and
                // sweep counters.
                copyData.copyData = chapterKeyList[dictCopy.BCId];
                chapterKeyList[dictCopy.BCId].originCopyList.Add(copyData.copyId, copyData);
                dictCopyDataDic.Add(copyData.copyId, copyData);
            }
        }

        List<Com.Cyvenex.H1.DbModel.DictCopyLimit> dictCopyLimitList = Com.Cyvenex.H1.Blo.DictCopyLimitBlo.GetAll();
        for (int i = 0; i < dictCopyLimitList.Count; ++i)
        {
            var item = dictCopyLimitList[i];
            // Limit rows for copies that were not kept above are ignored.
            if (dictCopyDataDic.ContainsKey(item.CId))
            {
                dictCopyDataDic[item.CId].copyLimits.Add(item);
            }
        }

        foreach (Com.Cyvenex.H1.DbModel.InstPlayerCopy copy in list)
        {
            // The player's copy records are matched by their BcId field against copy ids; records
            // with no matching copy are skipped.
            if (dictCopyDataDic.ContainsKey(copy.BcId))
            {
                dictCopyDataDic[copy.BcId].Update(copy);
            }
        }

        // Recomputes every copy's state now that the data is complete.
        UpdateCopyData();
        // With isTrick true the data is rebuilt without registering CopyBattleEnd for BATTLE_OVER.
        if (isTrick == false) DataMessageTool.AddHandler(DataMessage.BATTLE_OVER, CopyBattleEnd);
    }

    public static void UpdateCopyData()
    {
        foreach (CopyData dictCopy in dictCopyDataDic)
        {
            dictCopy.UpdateState();
        }
    }

    /// <summary>
    /// Tells whether the chapter right after chapterId, in the New list for that copy type, is
    /// newly reachable. It is true only if that chapter has at least one copy with the NEW sub-type
    /// and none with the PASS sub-type; the first PASS copy met ends the check with false. Copies
    /// [NEW, other] give true, and [PASS, NEW] give false. It is also false when chapterId is not
    /// in the list or is the last one, or when the type is neither normal nor elite.
    /// </summary>
    public static bool NextChapterNew(int copyType, int chapterId)
    {
        if (copyType == (int)DictCopyTypeEnum.NORMAL_COPY)
        {
            if (!chapterNewNormalList.ContainsKey(chapterId))
                return false;
            bool next = false;
            foreach (ChapterData data in chapterNewNormalList)
            {
                if (next)
                {
                    bool canBreak = false;
                    foreach (CopyData cData in data.originCopyList)
                    {
                        if (cData.subType == SubCopyType.NORMAL_COPY_PASS)
                            return false;
                        else if (cData.subType == SubCopyType.NORMAL_COPY_NEW)
                            canBreak = true;
                    }
                    if (canBreak)
                        return true;
                    return false;
                }
                // next is set only once the matching chapter has been passed, so the branch above
                // runs on the chapter that follows it.
                if (data.ChapterId == chapterId)
                    next = true;
            }
        }
        else if (copyType == (int)DictCopyTypeEnum.ELITE_COPY)
        {
            if (!chapterNewEliteList.ContainsKey(chapterId))
                return false;
            bool next = false;
            foreach (ChapterData data in chapterNewEliteList)
            {
                if (next)
                {
                    bool canBreak = false;
                    foreach (CopyData cData in data.originCopyList)
                    {
                        if (cData.subType == SubCopyType.ELITE_COPY_PASS)
                            return false;
                        else if (cData.subType == SubCopyType.ELITE_COPY_NEW)
                            canBreak = true;
                    }
                    if (canBreak)
                        return true;
                    return false;
                }
                if (data.ChapterId == chapterId)
                    next = true;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// True only when copyId is the last entry in its chapter's originCopyList. The loop rewrites
    /// hasFoundIt for every entry, so only the final comparison counts: for copies [101, 102, 103],
    /// 103 gives true and 102 gives false. Unknown copy ids and other copy types give false.
    /// </summary>
    public static bool CopyIsLast(int copyType, int copyId)
    {
        if ((copyType == (int)DictCopyTypeEnum.NORMAL_COPY) || (copyType == (int)DictCopyTypeEnum.ELITE_COPY))
        {
            if (!dictCopyDataDic.ContainsKey(copyId))
                return false;

            bool hasFoundIt = false;
            foreach (CopyData cData in dictCopyDataDic[copyId].copyData.originCopyList)
            {
                if (cData.copyId == copyId)
                    hasFoundIt = true;
                else
                    hasFoundIt = false;
            }
            if (hasFoundIt)
                return true;
            else
                return false;
        }
        return false;
    }

    /// <summary>
    /// BATTLE_OVER handler registered by InitCopys. For treasure battles e is cast to
    /// Battle.BattleResult. It settles gold and the copy's progress from battleLevelData and the
    /// sweep fields.
    /// </summary>
    private static void CopyBattleEnd(object e)
    {
        if (battleLevelData.副本类型 == Battle.CopyType.TREASURE)
        {
            // Takes 5/6 of the level's gold, truncated toward zero: 12 gold takes 10, and 7 gold
            // takes (int)5.83 = 5. Treasure battles return here, before chapterType and copy
            // progress are touched.
            userData.gold -= (int)(battleLevelData.gold * 5.0f / 6.0f);
            playerMineral.EndAttack((Battle.BattleResult)e);
            return;
        }

        chapterType = battleLevelData.chapterType;

        // Battles with no copy (id 0 or below) change nothing further.
        if (battleLevelData.copyId <= 0)
            return;

        dictCopyDataDic[battleLevelData.copyId].copyData.currSweeptTenTimes = sweepTenTimes;
        dictCopyDataDic[battleLevelData.copyId].copyData.sweeptTenDay = sweepTenDate;

        // A plain battle counts once; a sweep counts sweepMultiple times, so a sweep of 10 adds
        // 10.
        dictCopyDataDic[battleLevelData.copyId].surplusExitNum += (sweepMultiple == 0) ? 1 : sweepMultiple;
        // Keeps the best star level reached, so a worse rerun does not lower it.
        dictCopyDataDic[battleLevelData.copyId].maxScore = Mathf.Max(dictCopyDataDic[battleLevelData.copyId].maxScore, battleLevelData.i_StarLevel);
        if (dictCopyDataDic[battleLevelData.copyId].copyData.copyType == (int)DictCopyTypeEnum.NORMAL_COPY)
        {
            // The copy is marked passed before UpdateCopyData runs, so the recomputation sees it.
            dictCopyDataDic[battleLevelData.copyId].subType = SubCopyType.NORMAL_COPY_PASS;
            UpdateCopyData();//解开困阻
        }
        else if (dictCopyDataDic[battleLevelData.copyId].copyData.copyType == (int)DictCopyTypeEnum.ELITE_COPY)
        {
            dictCopyDataDic[battleLevelData.copyId].subType = SubCopyType.ELITE_COPY_PASS;
            UpdateCopyData();//解开困阻
        }

        // A sweep-ten pays the cost times sweepMultiple in full: cost 6 with multiple 10 pays 60.
        // Otherwise it pays 5/6 of the cost, truncated: cost 6 pays 5, and cost 4 pays 3.
        if (isSweepTen)
            userData.gold -= dictCopyDataDic[battleLevelData.copyId].cost * sweepMultiple;
        else
            userData.gold -= (int)(dictCopyDataDic[battleLevelData.copyId].cost * 5.0f / 6.0f);

        // Reset so that the next ordinary battle counts as a single run.
        sweepMultiple = 0;
    }

    public static void ResetCopy()
    {
        chapterHighLightList = new List<int>();
        isSweepTen = false;
        ishaveTenTimes = false;
        chapterType = -1;
        cardIndex = 0;
    }

    public static void InitBuyPowerDic(Com.Cyvenex.H1.DbModel.InstGameConfig item)
    {
        buyPowerDic = new Dictionary<int, int>();
        // "10|20|40" becomes {0:10, 1:20, 2:40}. Empty parts are dropped before numbering, so
        // "10||20" gives {0:10, 1:20}, and a part that is not a number makes int.Parse throw.
        string[] numStrs = item.GameConfigValue.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < numStrs.Length; ++i)
            buyPowerDic.Add(i, int.Parse(numStrs[i]));
    }

    public static void InitBuyPvpCountDic(Com.Cyvenex.H1.DbModel.InstGameConfig item)
    {
        // Same parsing as InitBuyPowerDic, into the arena purchase table.
        buyPvpCountDic = new Dictionary<int, int>();
        string[] numStrs = item.GameConfigValue.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < numStrs.Length; ++i)
            buyPvpCountDic.Add(i, int.Parse(numStrs[i]));
    }

    public static void ResetPVP()
    {
        pvpRival = null;
        battleRival = null;
        isPVPWin = false;
        arenaRank = 0;
        shiftRange = 0;
        beShiftRange = 0;
    }

    /// <summary>
    /// Applies each extended-property row to the state its PropType names; row types not listed in
    /// the switch are ignored. It indexes shops and may add to dailyTaskList_Handle, so
    /// AsycInitBaseData calls it after InitShopdatas and InitPlayerTasks.
    /// </summary>
    public static void ExtendPropHandle(System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp> purchaseStatusList)
    {
        for (int i = 0; i < purchaseStatusList.Count; ++i)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp item = purchaseStatusList[i];
            DictPropEnum propType = (DictPropEnum)item.PropType.Value;
            switch (propType)
            {
                case DictPropEnum.BuyMoney: //金币购买状态
                    {
                        StaticData.userData.buyGoldType = item.PropNumber.Value;
                    }
                    break;
                case DictPropEnum.Temple://神庙购买状态
                case DictPropEnum.Dwarf://地精购买状态
                case DictPropEnum.Halberd://戟刃购买状态
                case DictPropEnum.Curse://诅咒状态
                case DictPropEnum.FemaleWarlord://女王
                    {
                        // Marks only the first chapter whose ctType equals the property type
                        // number, recording the purchase type and the bought copy id. If no
                        // chapter matches, nothing changes.
                        foreach (ChapterData data in chapterKeyList)
                        {
                            if (data.ctType == (int)propType)
                            {
                                data.isBuy = true;
                                data.buyType = item.PropNumber.Value;
                                data.buyCopyId = item.BcId.Value;
                                break;
                            }
                        }
                    }
                    break;
                case DictPropEnum.BuyPower: //银杏叶购买状态
                    StaticData.userData.buyYinxingyeType = item.PropNumber.Value;
                    break;
                case DictPropEnum.RefreshPower: //体力的恢复
                    StaticData.userData.SetLastPowerTime(item.PropNumber.Value);
                    break;
                case DictPropEnum.BuySkillPointNum: //技能点数购买
                    StaticData.userData.SetBuySkillNum(item.PropNumber.Value);
                    break;
                case DictPropEnum.BuyArenaTimes: //竞技场购买次数
                    StaticData.userData.buyPvpType = item.PropNumber.Value;
                    break;
                case DictPropEnum.ShopRe: //神秘商店刷新状态
                    {
                        // Indexes shops by shop type, so that shop must already be in shops.
                        shops[(int)DictShopTypeEnum.MYSTERY].IsFresh = item.PropNumber.Value;
                    }
                    break;
                case DictPropEnum.YZShopRe: //英灵商店刷新状态
                    {
                        shops[(int)DictShopTypeEnum.YX].IsFresh = item.PropNumber.Value;
                    }
                    break;
                case DictPropEnum.PVPShopRe: //竞技场商店刷新状态
                    {
                        shops[(int)DictShopTypeEnum.PVP].IsFresh = item.PropNumber.Value;
                    }
                    break;
                case DictPropEnum.GoblinShopRe: //地精商店刷新状态
                    {
                        shops[(int)DictShopTypeEnum.GOBLIN].IsFresh = item.PropNumber.Value;
                    }
                    break;
                case DictPropEnum.BlackMarketRe: //幽影商店刷新状态
                    {
                        shops[(int)DictShopTypeEnum.BLACK_MARKET].IsFresh = item.PropNumber.Value;
                    }
                    break;
                case DictPropEnum.SearchMineral://寻找矿物次数
                    {
                        refreshMineralCount = item.PropNumber.Value;
                    }
                    break;
                case DictPropEnum.YK:
                    {
                        // Any PropValue other than "1" sets the count to -1.
                        if (item.PropValue == "1")//得到验卡奖励
                        {
                            StaticData.userData.kanJiangLiCount = item.PropNumber.Value;
                            // Task 7 is added to the daily list only if the player has no such
                            // task yet. It is built from the task tables the same way
                            // InitPlayerTasks builds TEST_TASK.
                            UITask task7 = UITask.GetPlayerTaskByTaskId(7);
                            if (task7 == null)
                            {
                                task7 = new UITask();
                                task7.taskId = 7;
                                task7.taskName = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskTitleById(task7.taskId);
                                task7.taskDesc = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskDescById(task7.taskId);
                                task7.taskType = (int)Com.Cyvenex.H1.DictEnum.DictTaskClassifyEnum.MRRW;
                                task7.taskReqLevel = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskLevelLimit(task7.taskId);
                                task7.taskReqRewards = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskRewardsById(task7.taskId);
                                task7.taskReqTargets = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskTargetsById(task7.taskId);
                                task7.canShowTask = true;
                                dailyTaskList_Handle.Add(7, task7);
                            }
                        }
                        else
                        {
                            StaticData.userData.kanJiangLiCount = -1;
                        }
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Routes each config row by its description and skips unknown descriptions. The two userData
    /// setters need userData to exist.
    /// </summary>
    static void GameConfigs(List<Com.Cyvenex.H1.DbModel.InstGameConfig> configList)
    {
        foreach (Com.Cyvenex.H1.DbModel.InstGameConfig item in configList)
        {
            switch (item.GameConfigDesc)
            {
                case "BuyPower":
                    InitBuyPowerDic(item);
                    break;
                case "BuySkillPointCost":
                    userData.SetBuySkillCost(item.GameConfigValue);
                    break;
                case "BuySkillPointNum":
                    userData.SetBuySkillPointPerNum(item.GameConfigValue);
                    break;
                case "BuyArenaTimesCost":
                    InitBuyPvpCountDic(item);
                    break;
            }
        }
    }

    public static void ResetMineral()
    {
        playerMineral = null;
    }

    static void InitShopdatas()
    {
        // Guards against a null shops field before clearing it, then refills it from the shop
        // table keyed by Sid.
        if (shops == null)
            shops = new OrderDictionary<int, ShopData>();
        shops.Clear();

        List<Com.Cyvenex.H1.DbModel.DictShop> shopList = Com.Cyvenex.H1.Blo.DictShopBlo.GetAllShops();
        foreach (Com.Cyvenex.H1.DbModel.DictShop item in shopList)
        {
            ShopData data = new ShopData(item);
            shops.Add(item.Sid, data);
        }
    }

    /// <summary>
    /// 设置特殊商店(暂时　只有　雇佣兵商店)信息
    /// </summary>
    /// <param name="externalShopStr"></param>
    public static void SetExternalShop(string externalShopStr)
    {
        // Input looks like "3|60000;5|120000": entries are split on ';', and each entry into a
        // shop type and a millisecond count. Entries without exactly two parts, such as the empty
        // one after a trailing ';', are skipped. A part that is not a number makes Convert throw.
        string[] shopStrs = externalShopStr.Split(';');
        foreach (string shopStr in shopStrs)
        {
            string[] strs = shopStr.Split('|');
            if (strs.Length != 2)
            {
                continue;
            }

            int shopType = System.Convert.ToInt32(strs[0]);
            long refreshTime = System.Convert.ToInt64(strs[1]);
            // The count is milliseconds after ServerTimerTool's 1970 zero, so "3|60000" sets shop
            // 3's next refresh to 60 seconds after that zero.
            System.DateTime mercenaryShopRefreshTime = ServerTimerTool.Get1970TimeZero.AddMilliseconds(refreshTime);

            // Shop types not present in shops are ignored.
            if (shops.Contains(shopType))
            {
                shops[shopType].下次刷新时间 = mercenaryShopRefreshTime;
            }
        }
    }

    public static void ResetShop()
    {
        shops = new OrderDictionary<int, ShopData>();
    }

    /// <summary>
    /// Builds every table hero with no player state. InitInstHeroData builds the same collection
    /// and then applies the player's heroes.
    /// </summary>
    public static void InitHeros()
    {
        List<Com.Cyvenex.H1.DbModel.DictHero> heroList = Com.Cyvenex.H1.Blo.DictHerosBlo.GetAllHeros();
        Debug.Log("Hero Total Count: " + heroList.Count);
        // Each call replaces heroList_Handle, dropping the hero objects of any earlier build.
        heroList_Handle = new OrderDictionary<int, UIHero>(UIHero.Comparetor);
        foreach (Com.Cyvenex.H1.DbModel.DictHero item in heroList)
        {
            UIHero uiHero = new UIHero(item);
            heroList_Handle.Add(uiHero.heroId, uiHero);
        }
    }

    public static void ResetHeros()
    {
        heroList_Handle = null;
        chapterFindNewHeroList = new List<int>();
    }

    /// <summary>
    /// Builds every goods entry from the tables, adds source texts, compound recipes and the copies
    /// that drop each item, then sorts. It registers UIEquipment.AddEquipemnt for BATTLE_OVER. The
    /// drop step reads dictCopyDataDic, so InitCopys must have run first.
    /// </summary>
    public static void InitEquips()
    {
        List<Com.Cyvenex.H1.DbModel.DictGoods> equipList = Com.Cyvenex.H1.Blo.DictGoodsBlo.GetAllGoods();
        equipList_Handle = new OrderDictionary<int, UIEquipment>(UIEquipment.Comparetor);
        foreach (Com.Cyvenex.H1.DbModel.DictGoods item in equipList)
        {
            UIEquipment uiEquip = new UIEquipment(item);
            equipList_Handle.Add(uiEquip.equipId, uiEquip);
        }
        //付加来源
        List<Com.Cyvenex.H1.DbModel.DictGoodsDesc> equipDescList = Com.Cyvenex.H1.Blo.DictGoodsBlo.GetAllGoodsDescs();
        for (int i = 0; i < equipDescList.Count; i++)
        {
            var item = equipDescList[i];
            if (equipList_Handle.ContainsKey((int)item.GoodsId))
            {
                equipList_Handle[(int)item.GoodsId].resouceDesc.Add(item.Desc);
                // A goods entry's first description also becomes its caption when the caption is
                // empty; later descriptions are only added to resouceDesc.
                if (string.IsNullOrEmpty(equipList_Handle[(int)item.GoodsId].equipCaption))
                {
                    equipList_Handle[(int)item.GoodsId].equipCaption = item.Desc;
                }
            }
        }
        //碎片合成
        List<Com.Cyvenex.H1.DbModel.DictGoodsCompoundRule> equipCompoundList = Com.Cyvenex.H1.Blo.DictGoodsBlo.GetAllCompoundGoodsNeedGoods();
        for (int i = 0; i < equipCompoundList.Count; i++)
        {
            var item = equipCompoundList[i];
            if (equipList_Handle.ContainsKey((int)item.GoodsId))
            {
                // Needed goods ids and counts go into two lists at the same index, so
                // needGoodsIdList[i] takes needGoodsNumList[i] pieces.
                equipList_Handle[(int)item.GoodsId].needGoodsIdList.Add((int)item.NeedGoodsId);
                equipList_Handle[(int)item.GoodsId].needGoodsNumList.Add((int)item.NumberNeed);
            }
        }
        //通关
        List<int> copyIdList = new List<int>();
        foreach (CopyData item in dictCopyDataDic)
        {
            // Normal copies are included only while their maxScore is 0 or below; elite copies are
            // always included.
            if (item.copyData.copyType == (int)DictCopyTypeEnum.NORMAL_COPY)
            {
                if (item.maxScore <= 0)
                {
                    copyIdList.Add(item.copyId);
                }
            }
            else if (item.copyData.copyType == (int)DictCopyTypeEnum.ELITE_COPY)
            {
                copyIdList.Add(item.copyId);
            }
        }
        List<Com.Cyvenex.H1.DbModel.DictCopyDrop> copyDropList = Com.Cyvenex.H1.Blo.DictGoodsBlo.getAllCopyDrops(copyIdList);
        for (int i = 0; i < copyDropList.Count; i++)
        {
            var item = copyDropList[i];
            if (equipList_Handle.ContainsKey((int)item.GoodsId))
            {
                // A copy id is added only once per goods entry, even if several drop rows name it.
                if (!equipList_Handle[(int)item.GoodsId].copyDropList.Contains(item.CId))
                {
                    equipList_Handle[(int)item.GoodsId].copyDropList.Add(item.CId);
                }
            }
        }
        equipList_Handle.Sort();

        DataMessageTool.AddHandler(DataMessage.BATTLE_OVER, UIEquipment.AddEquipemnt);
    }

    /// <summary>
    /// Adds the given goods counts (id to amount). It sends at most one ADD_EQUIPMENT message of
    /// each kind: 0 for fragments, equipment and type 0, and 1 for soul stones.
    /// </summary>
    public static void AddEquipment(Dictionary<int, int> equipDic)
    {
        bool isAddFragment = false;
        bool isAddStone = false;
        foreach (KeyValuePair<int, int> kv in equipDic)
        {
            Debug.Log("ITEM ID:" + kv.Key + " ITEM NUM:" + kv.Value);
            // A held hero's soul-stone goods are that hero's soul stones, as the server keeps them.
            UIHero owner = UIHero.GetHeroById(Com.Cyvenex.H1.Blo.DictHeroDataBlo.GetHeroIdBySoulStone(kv.Key));
            // When the goods id is the soul stone of a hero the player owns, the amount goes to
            // that hero's stone and the goods entry is left untouched.
            if (owner != null && owner.isGain)
            {
                owner.stone += kv.Value;
                isAddStone = true;
                continue;
            }
            equipList_Handle[kv.Key].haveCount += kv.Value;
            // The count stays within 0..maxStorage: with 95 held, maxStorage 100 and 10 added, it
            // ends at 100. A negative amount cannot take it below 0.
            equipList_Handle[kv.Key].haveCount = Mathf.Clamp(equipList_Handle[kv.Key].haveCount, 0, equipList_Handle[kv.Key].maxStorage);

            equipList_Handle[kv.Key].updateTime = Utils.Time.GetTime();
            int type = (int)equipList_Handle[kv.Key].equipType;
            if (type == (int)EquipmentType.EQUIP_FRAGMEN || type == (int)EquipmentType.ROULEAU_FRAGMEN || type == (int)EquipmentType.EQUIPMENT || type == 0)
            {
                isAddFragment = true;
            }
            if (type == (int)EquipmentType.SOUL_STONE)
            {
                isAddStone = true;
            }
        }
        // Sorted once after all entries, since counts and update times may change the order.
        equipList_Handle.Sort();

        if (isAddFragment == true)
            DataMessageTool.AddMessage(DataMessage.ADD_EQUIPMENT, 0);
        if (isAddStone == true)
            DataMessageTool.AddMessage(DataMessage.ADD_EQUIPMENT, 1);
    }

    /// <summary>
    /// Starts from the full table build, then applies the player's owned goods. Ids missing from
    /// the tables are only logged.
    /// </summary>
    public static void InitEquips(List<Com.Cyvenex.H1.DbModel.InstPlayerGoods> havedEquips)
    {
        InitEquips();
        foreach (Com.Cyvenex.H1.DbModel.InstPlayerGoods item in havedEquips)
        {
            if (equipList_Handle.ContainsKey((int)item.GoodsId))
            {
                equipList_Handle[(int)item.GoodsId].InitByGoods(item);
            }
            else
            {
                Debug.LogError("" + item.GoodsId + "doesn't in the dictionary");
            }
        }
    }

    public static void ResetEquips()
    {
        equipList_Handle = null;
        chapterChangeEquipIconList = new List<int>();
        chapterCanCompoundEquipList = new List<int>();
    }

    /// <summary>
    /// Replaces the mailbox from stored mail records and registers UIMail.AskMail for ASK_MAIL. The
    /// overload for protocol records below does not register it.
    /// </summary>
    public static void InitMail(List<Com.Cyvenex.H1.DbModel.InstPlayerMailbox> list)
    {
        mailbox = new OrderDictionary<int, UIMail>();
        foreach (Com.Cyvenex.H1.DbModel.InstPlayerMailbox item in list)
        {
            UIMail mail = new UIMail(item);
            mailbox.Add((int)item.PMId, mail);
        }
        DataMessageTool.AddHandler(DataMessage.ASK_MAIL, UIMail.AskMail);
    }

    public static void InitMailAnnex(List<Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory> list)
    {
        foreach (Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory item in list)
        {
            UIAnnex annex = new UIAnnex(item);
            // Annexes for mails that are not in the mailbox are dropped.
            if (mailbox.ContainsKey((int)item.PMId.Value))
            {
                mailbox[(int)item.PMId.Value].annexList.Add(annex);
            }
        }
    }

    public static void InitMail(List<Com.Cyvenex.H1.Communication.InstPlayerMailbox> list)
    {
        mailbox = new OrderDictionary<int, UIMail>();
        foreach (Com.Cyvenex.H1.Communication.InstPlayerMailbox item in list)
        {
            UIMail mail = new UIMail(item);
            mailbox.Add((int)item.PMId, mail);
        }
    }

    public static void InitMailAnnex(List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory> list)
    {
        foreach (Com.Cyvenex.H1.Communication.InstPlayerMailAccessory item in list)
        {
            UIAnnex annex = new UIAnnex(item);
            // Here the mail is read through the indexer and checked for null, instead of with
            // ContainsKey.
            if (mailbox[(int)item.PMId] != null)
            {
                mailbox[(int)item.PMId].annexList.Add(annex);
            }
        }
    }

    public static void ResetMail()
    {
        isHasMailInfo = false;
        isFinishAskingMailInfo = false;
        mailbox = null;
    }

    public static void LoadCamp()
    {
        // Each list is stored under the user id followed by the list name, so different accounts
        // on one device keep separate teams.
        PreLoadCamp("normalCamp", out normalCamp);
        PreLoadCamp("magicCamp", out magicCamp);
        PreLoadCamp("physicsCamp", out physicsCamp);
        PreLoadCamp("girlCamp", out girlCamp);
        PreLoadCamp("pvpCamp", out pvpCamp);
        PreLoadCamp("crasudeCamp", out crasudeCamp);
        PreLoadCamp("stoneHouseCamp", out stoneHouseCamp);
    }

    private static void PreLoadCamp(string key, out List<int> outCampList)
    {
        string campKey = NetManager.instance.userId + key;
        string campStr = PlayerPrefs.GetString(campKey, string.Empty);
        outCampList = new List<int>();
        // A missing key gives an empty list.
        if (string.IsNullOrEmpty(campStr))
        {
            outCampList.Clear();
        }
        else
        {
            char[] split = { ':' };
            string[] campStrs = campStr.Split(split, System.StringSplitOptions.RemoveEmptyEntries);
            outCampList.Clear();
            // Reads at most the first five ids: "12:34:56:" gives [12, 34, 56]. A part that is not
            // a number makes int.Parse throw.
            for (int i = 0; i < 5 && i < campStrs.Length; ++i)
            {
                outCampList.Add(int.Parse(campStrs[i]));
            }
        }
    }

    public static void SaveCamp()
    {
        PreSaveCamp("normalCamp", normalCamp);
        PreSaveCamp("magicCamp", magicCamp);
        PreSaveCamp("physicsCamp", physicsCamp);
        PreSaveCamp("girlCamp", girlCamp);
        PreSaveCamp("pvpCamp", pvpCamp);
        PreSaveCamp("crasudeCamp", crasudeCamp);
        PreSaveCamp("stoneHouseCamp", stoneHouseCamp);
    }

    private static void PreSaveCamp(string key, List<int> inCampList)
    {
        // A null or empty list writes nothing, so the team saved earlier stays on the device.
        if ((inCampList == null) || (inCampList.Count <= 0))
            return;

        string campKey = NetManager.instance.userId + key;
        string campStr = string.Empty;
        foreach (int item in inCampList)
            campStr += item + ":";
        PlayerPrefs.SetString(campKey, campStr);
    }

    static void InitSign(List<Com.Cyvenex.H1.DbModel.DictSignInReward> signDatas)
    {
        // Replaces the reward table keyed by SRId, then asks the server for today's state.
        // signState and signTimes change only when the answer arrives.
        sign = new OrderDictionary<int, UISign>();
        foreach (Com.Cyvenex.H1.DbModel.DictSignInReward item in signDatas)
        {
            sign.Add((int)item.SRId, new UISign(item));
        }
        AskTodaySignInfo();
    }

    /// <summary>
    /// 请求今天补签情况
    /// </summary>
    public static void AskTodaySignInfo()
    {
        Com.Cyvenex.H1.Communication.CSAskSignInPlayerInfo ask = new Com.Cyvenex.H1.Communication.CSAskSignInPlayerInfo();
        // AskTodaySignInfoCallback runs when the HTTP answer comes back.
        NetManager.instance.SendHttp((int)CodeType.CS_ASK_SIGN_IN_PLAYER_INFO, ask, AskTodaySignInfoCallback, true);
    }

    public static void AskTodaySignInfoCallback(NetWork.Layer.Packet backPacket, bool isOK)
    {
        if (isOK)
        {
            // Failed requests leave signState and signTimes as they were.
            Com.Cyvenex.H1.Communication.SCAskSignInPlayerInfo ask = (Com.Cyvenex.H1.Communication.SCAskSignInPlayerInfo)backPacket.Body;
            // State arrives as text and is parsed; a value that is not a number throws.
            signState = int.Parse(ask.info.State);
            signTimes = ask.info.Times;
        }
    }

    public static void ResetSign()
    {
        sign = null;
        signState = -1;
        signTimes = -1;
    }

    public static void PrepairPlayerHeros(List<ExpeditionHeroInfo> inHeroList)
    {
        // Each overload clears userTeam first, so the team holds only the heroes passed in.
        userTeam.Clear();
        for (int i = 0; i < inHeroList.Count; i++)
        {
            inHeroList[i].hero.RefreshHeroAttribute();
            Battle.CharactorData charactor = new Battle.CharactorData(inHeroList[i].hero);
            // attackSpeed and moveSpeed are percents: atkSpeed 200 with attackSpeed 150 gives 300.
            // Speed is scaled from defaultSpeed, so earlier changes to speed are replaced. Results
            // are truncated.
            charactor.atkSpeed = (int)(charactor.atkSpeed * inHeroList[i].attackSpeed / 100.0f);
            charactor.speed = (int)(charactor.defaultSpeed * inHeroList[i].moveSpeed / 100.0f);
            userTeam.Add(charactor);
        }
    }

    public static void PrepairPlayerHeros(List<MineralAttackHero> inHeroList)
    {
        userTeam.Clear();
        for (int i = 0; i < inHeroList.Count; i++)
        {
            UIHero tmpHero = UI.UIHero.GetHeroById(inHeroList[i].heroId);
            tmpHero.RefreshHeroAttribute();
            Battle.CharactorData charactor = new Battle.CharactorData(tmpHero);
            // These scales are also percents, applied with 0.01f: attackScale 80 turns 250 into
            // 200.
            charactor.atkSpeed = (int)(charactor.atkSpeed * inHeroList[i].attackScale * 0.01f);
            charactor.speed = (int)(charactor.defaultSpeed * inHeroList[i].moveScale * 0.01f);
            userTeam.Add(charactor);
        }
    }

    public static void PrepairPlayerHeros(List<int> inHeroList)
    {
        userTeam.Clear();
        for (int i = 0; i < inHeroList.Count; i++)
        {
            // Attributes are refreshed before the CharactorData is built from the hero, and no
            // speed scaling is applied.
            UIHero tmpHero = UI.UIHero.GetHeroById(inHeroList[i]);
            tmpHero.RefreshHeroAttribute();
            Battle.CharactorData charactor = new Battle.CharactorData(tmpHero);
            userTeam.Add(charactor);
        }
    }

    public static void ResetLevelData()
    {
        // New objects are made rather than cleared, so lists handed to a finished battle keep
        // their contents.
        userTeam = new List<Battle.CharactorData>();
        enemyList = new List<Battle.CharactorData>();
        playerFuryList = new List<float>();
        enemyFuryList = new List<float>();
        dropGoodsKit = new DropGoodsKit();
        isExitBattle = false;
    }

    public static void ResetSdyncInit()
    {
        sdyncInitStep = 26;
    }

    /// <summary>
    /// Async init base data.
    /// </summary>
    public static IEnumerator AsycInitBaseData(Com.Cyvenex.H1.Communication.SCBeginGame sCBeginGame)
    {
        // Server time is corrected before anything else is built.
        ServerTimerTool.CorrectTime(sCBeginGame.serverTime);

        //-> # Basic setup

        sdyncInitStep = 25;
        // Each yield return null lets a frame pass, so other code can run and read the new
        // sdyncInitStep between stages.
        yield return null;
        // timerBegin is reset after each stage, so each log shows that stage's milliseconds.
        System.DateTime timerBegin = System.DateTime.Now;

        //加载功能开关
        InitModuleLimited();

        //-> # 解析数据
        Com.Cyvenex.H1.DbModel.InstPlayer playerData = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstPlayer(sCBeginGame.playerBaseInfo);
        Com.Cyvenex.H1.DbModel.InstPlayerEconomy economy = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstPlayerEconomy(sCBeginGame.playerEconomy);

        Debug.Log("InitModuleLimited: " + (System.DateTime.Now - timerBegin).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        timerBegin = System.DateTime.Now;

        //-> # Init Data

        sdyncInitStep = 23;

        Battle.BattleDataTool.InitBattleSkillData();

        sdyncInitStep = 22;
        yield return null;

        // userData must exist before copies, configs, union data and extended properties, which
        // read or write its fields.
        userData = new UserData();
        userData.SetData(playerData);
        userData.SetData(economy);

        Debug.Log("userData.SetData: " + (System.DateTime.Now - timerBegin).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        timerBegin = System.DateTime.Now;

        DataMessageTool.AddHandler(DataMessage.BATTLE_OVER, UserData.OnBattleOverHandler);

        //userData的解析完成
        sdyncInitStep = 20;
        yield return null;

        //-> Copys
        List<Com.Cyvenex.H1.DbModel.InstPlayerCopy> dbCopys = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstPlayerCopys(sCBeginGame.playerCopys);
        Debug.Log(dbCopys.Count);
        // Passing false registers CopyBattleEnd for BATTLE_OVER.
        InitCopys(dbCopys, false);
        switchSweepTenVipLevel = Com.Cyvenex.H1.Blo.DictVIPDataBlo.GetSweepTenthFunOpenVIPLevel();
        Debug.Log("InitCopys: " + (System.DateTime.Now - timerBegin).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        timerBegin = System.DateTime.Now;

        sdyncInitStep = 16;
        yield return null;

        //-> Equips (Goods)
        List<Com.Cyvenex.H1.DbModel.InstPlayerGoods> goodss = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstPlayerGoodss(sCBeginGame.playerGoods);
        // Runs after InitCopys because the drop lookup reads dictCopyDataDic.
        InitEquips(goodss);

        Debug.Log("InitEquips: " + (System.DateTime.Now - timerBegin).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        timerBegin = System.DateTime.Now;

        sdyncInitStep = 12;
        yield return null;

        //-> Heros (InstPlayerHero)
        List<Com.Cyvenex.H1.DbModel.InstPlayerHero> heros = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstPlayerHeros(sCBeginGame.playerHeros);
        List<Com.Cyvenex.H1.DbModel.InstHeroSkill> heroSkills = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstHeroSkills(sCBeginGame.heroSkills);
        List<Com.Cyvenex.H1.DbModel.InstHeroEquip> heroEquips = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstHeroEquips(sCBeginGame.heroEquip);
        // Runs after the goods stage, since hero equipment looks goods up with
        // UIEquipment.GetEquipById.
        InitInstHeroData(heros, heroEquips, heroSkills);
        // The teams the player last fought with, kept on the device.
        LoadCamp();

        Debug.Log("InitInstHeroData: " + (System.DateTime.Now - timerBegin).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        timerBegin = System.DateTime.Now;

        sdyncInitStep = 8;
        yield return null;
        //-> Mails
        List<Com.Cyvenex.H1.DbModel.InstPlayerMailbox> mails = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstPlayerMailboxs(sCBeginGame.playerMailboxs);
        List<Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory> accessorys = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstPlayerMailAccessorys(sCBeginGame.playerMailAccessorys);

        sdyncInitStep = 7;
        yield return null;

        //-> Mails
        InitMail(mails);
        // Annexes need the mailbox that InitMail built just before.
        InitMailAnnex(accessorys);
        sdyncInitStep = 6;
        yield return null;

        //-> Shops
        InitShopdatas();
        // Refresh times can only be set on the shops just rebuilt.
        SetExternalShop(sCBeginGame.specialShopStr);

        Debug.Log("InitShopdatas: " + (System.DateTime.Now - timerBegin).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        timerBegin = System.DateTime.Now;

        sdyncInitStep = 5;
        yield return null;
        //-> Sign-in
        List<Com.Cyvenex.H1.DbModel.DictSignInReward> signInRewards = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toDictSignInRewards(sCBeginGame.rewardItem);
        // Also sends the sign-in state request, whose answer arrives later.
        InitSign(signInRewards);
        sdyncInitStep = 4;
        yield return null;
        //获取任务数据用的
        List<Com.Cyvenex.H1.DbModel.InstPlayerTask> tasks = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstPlayerTasks(sCBeginGame.playerTask);
        // Runs before ExtendPropHandle, which adds task 7 to the daily list only when it is
        // absent.
        InitPlayerTasks(tasks);
        DataMessageTool.AddHandler(DataMessage.ASK_MISSION_STATUS, UITask.AskTaskList);

        Debug.Log("InitPlayerTasks: " + (System.DateTime.Now - timerBegin).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        timerBegin = System.DateTime.Now;

        sdyncInitStep = 3;
        yield return null;
        //-> GameConfigs
        //游戏配置
        List<Com.Cyvenex.H1.DbModel.InstGameConfig> configdata = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstGameConfigs(sCBeginGame.instGameConfigs);
        // Runs after userData exists, since two config rows go to its setters.
        GameConfigs(configdata);
        InitRechargeData(sCBeginGame.chargeList);
        DataMessageTool.AddHandler(DataMessage.PVP_END, PvpResult.OnPvpOverHandler);
        sdyncInitStep = 2;
        yield return null;
        //-> 其他数据
        unionData = new UnionData();
        // Worship counts depend on userData.vipLevel, so userData must already be set.
        unionData.buyedWorShipTimes = Com.Cyvenex.H1.Blo.DictVIPDataBlo.GetWorShipMaxTimes(userData.vipLevel);
        unionData.rubyWorShipNeedVIPLevel = Com.Cyvenex.H1.Blo.DictVIPDataBlo.GetRubyWorShipFunOpenVIPLevel();
        // A union id above 0 marks membership and copies the union's id and name.
        if (sCBeginGame.union.unionId > 0)
        {
            unionData.hasUnion = true;
            unionData.unionInfo.unionId = sCBeginGame.union.unionId;
            unionData.unionInfo.unionName = sCBeginGame.union.unionName;
        }
        else
        {
            unionData.hasUnion = false;
        }
        List<Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp> InstPlayerExtendsPropList = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstPlayerExtendsProps(sCBeginGame.playerExtendsProps);
        // Placed after the shop and task stages, since it writes into both.
        ExtendPropHandle(InstPlayerExtendsPropList);

        sdyncInitStep = 1;
        yield return null;
        //-> 初始化完成
        Com.Cyvenex.H1.DbModel.InstPlayerUserGuide guideConfig = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstPlayerUserGuide(sCBeginGame.guide);
        // The four guide steps are read with .Value, so the packet must carry all four.
        StaticData.userData.userguide = new UIUserGuide(guideConfig.Step0.Value, guideConfig.Step1.Value, guideConfig.Step2.Value, guideConfig.Step3.Value);

        DataMessageTool.AddHandler(DataMessage.TAG_CHANGE, PopupMenu.OnTagChangeHandler);
        DataMessageTool.AddHandler(DataMessage.VIP_LEVLE_CHANGE, UserData.OnVIPLevelChange);

        StaticData.server_img_url = sCBeginGame.urlPath;

        Debug.Log("Finish: " + (System.DateTime.Now - timerBegin).TotalMilliseconds);

        int tempAutoFightLimit;
        // A 0 from the server keeps the default of 2.
        if (sCBeginGame.autoFightLimit == 0)
            tempAutoFightLimit = 2;
        else
            tempAutoFightLimit = sCBeginGame.autoFightLimit;
        StaticData.auto_fight_limit = tempAutoFightLimit;

        SqliteGate.GetDao().DebugCount();

        CacheManager.Clear();

        // 0 tells waiting code that init is finished.
        sdyncInitStep = 0;
        yield return null;
    }

    public static void InitRechargeData(List<Com.Cyvenex.H1.Communication.ReChargeList> chargeList)
    {
        // Clears the list and refills it from the packet in the same order.
        rechargeData.Clear();
        foreach (Com.Cyvenex.H1.Communication.ReChargeList item in chargeList)
        {
            rechargeData.Add(new RechargeItem(item));
        }
    }

    public static void ResetRecharge()
    {
        rechargeData = new List<RechargeItem>();
    }

    public static void ResetExp()
    {
        expeditionInfo = null;
    }

    public static void InitModuleLimited()
    {
        // Cleared first, so a new call keeps no modules from an earlier one.
        useModuleList.Clear();
        List<Com.Cyvenex.H1.DbModel.DictModule> outUseModuleList = Com.Cyvenex.H1.Blo.DictModuleBlo.GetModuleLimitedBlo();
        // Rows with the same MId overwrite each other, so the last one wins.
        foreach (Com.Cyvenex.H1.DbModel.DictModule item in outUseModuleList)
            useModuleList[item.MId] = item;
    }

    /// <summary>
    /// 功能显示判定
    /// </summary>
    /// <param name="idName"></param>
    /// <returns></returns>
    public static bool isModuleShow(DictModuleEnum idName)
    {
        // A module is shown only when it exists and both LevelLimit and VipLevelLimit are set and
        // reached; a missing limit counts as not met. Level 10 and VIP 0 against limits 8 and 0
        // gives true.
        if (!useModuleList.ContainsKey((int)idName))
            return false;

        if (useModuleList[(int)idName].LevelLimit != null && userData.level >= useModuleList[(int)idName].LevelLimit.Value)
        {
            if (useModuleList[(int)idName].VipLevelLimit != null && userData.vipLevel >= useModuleList[(int)idName].VipLevelLimit.Value)
                return true;
        }
        return false;
    }

    /// <summary>
    /// 功能开启判定
    /// </summary>
    public static bool isModuleOpen(DictModuleEnum idName)
    {
        // Unlike isModuleShow there is no ContainsKey check, so the module id must be in
        // useModuleList or the Dictionary indexer throws KeyNotFoundException. OpenLevel and
        // OpenVipLevel both need values and must both be reached.
        if (useModuleList[(int)idName].OpenLevel != null && userData.level >= useModuleList[(int)idName].OpenLevel.Value)
        {
            if (useModuleList[(int)idName].OpenVipLevel != null && userData.vipLevel >= useModuleList[(int)idName].OpenVipLevel.Value)
                return true;
        }
        return false;
    }

    public static void ResetModul()
    {
        useModuleList = new Dictionary<int, Com.Cyvenex.H1.DbModel.DictModule>();
    }

    public static void ResetTask()
    {
        dailyTaskList_Handle = new OrderDictionary<int, UITask>();
        taskList_Handle = new OrderDictionary<int, UITask>();
    }

    public static void InitPlayerTasks(List<Com.Cyvenex.H1.DbModel.InstPlayerTask> list)
    {
        // Both lists are cleared, then each task goes to exactly one of them according to
        // canShowTask.
        dailyTaskList_Handle.Clear();
        taskList_Handle.Clear();
        foreach (Com.Cyvenex.H1.DbModel.InstPlayerTask item in list)
        {
            UITask t = new UITask(item);
            if (t.canShowTask)
            {
                dailyTaskList_Handle.Add(t.taskId, t);
            }
            else
            {
                taskList_Handle.Add(t.taskId, t);
            }
        }
        // When the server sent no TEST_TASK, one is built from the task tables, typed as a daily
        // task and made visible.
        if (!dailyTaskList_Handle.ContainsKey((int)DictTaskEnum.TEST_TASK))
        {
            //-> 特殊任务添加 (TEST_TASK:七日)
            UITask t7day_test = new UITask();
            t7day_test.taskId = (int)DictTaskEnum.TEST_TASK;
            t7day_test.taskName = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskTitleById(t7day_test.taskId);
            t7day_test.taskDesc = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskDescById(t7day_test.taskId);
            t7day_test.taskType = (int)Com.Cyvenex.H1.DictEnum.DictTaskClassifyEnum.MRRW;//<--手动指定日常 否则 不会显示
            t7day_test.taskReqLevel = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskLevelLimit(t7day_test.taskId);
            t7day_test.taskReqRewards = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskRewardsById(t7day_test.taskId);
            t7day_test.taskReqTargets = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskTargetsById(t7day_test.taskId);
            t7day_test.canShowTask = true;
            dailyTaskList_Handle.Add((int)DictTaskEnum.TEST_TASK, t7day_test);
        }

        Debug.Log("Receive Task Info. DailyTask Count:" + dailyTaskList_Handle.Count + 
                                        " NormalTask Count:" + taskList_Handle.Count);
    }

    /// <summary>
    /// Builds every table hero, then applies the player's heroes, their worn equipment and learned
    /// skills, and fills pre-battle skill effects. It then refreshes owned heroes' attributes and
    /// registers the hero handlers. Table queries are narrowed by comma-joined id lists, so hero
    /// ids [3, 5] become "3,5".
    /// </summary>
    public static void InitInstHeroData(List<Com.Cyvenex.H1.DbModel.InstPlayerHero> heros, List<Com.Cyvenex.H1.DbModel.InstHeroEquip> heroEquips, List<Com.Cyvenex.H1.DbModel.InstHeroSkill> InstHeroSkills)
    {
        List<Com.Cyvenex.H1.DbModel.DictHero> heroList = Com.Cyvenex.H1.Blo.DictHerosBlo.GetAllHeros();
        Debug.Log("Hero Total Count: " + heroList.Count);
        heroList_Handle = new OrderDictionary<int, UIHero>(UIHero.Comparetor);
        List<Com.Cyvenex.H1.DbModel.DictStar> allStars = Com.Cyvenex.H1.Blo.DictStarDataBlo.GetDictStarAll();
        List<Com.Cyvenex.H1.DbModel.DictHeroQuality> allQualities = Com.Cyvenex.H1.Blo.DictHeroQualityBlo.GetAll();
        List<Com.Cyvenex.H1.DbModel.DictHeroQualityEquip> heroQualityEquipList = Com.Cyvenex.H1.Blo.DictHeroQualityBlo.GetAllHeroQualityEquip();
        string allHeroIds = string.Empty;
        for (int i = 0; i < heros.Count; i++)
        {
            if (i > 0)
            {
                allHeroIds += ",";
            }
            allHeroIds += heros[i].HeroId;
        }
        List<Com.Cyvenex.H1.DbModel.DictHeroSkill> dictHeroSkills = Com.Cyvenex.H1.Blo.DictHeroSkillBlo.GetAll(allHeroIds);
        List<Com.Cyvenex.H1.DbModel.DictEquipQualityLevel> dictEquipQualityLevelList = Com.Cyvenex.H1.Blo.DictEquipEnchantData.GetAllEquipQualityLevel();
        string allequipIds = string.Empty;
        for (int i = 0; i < heroEquips.Count; i++)
        {
            if (i > 0)
            {
                allequipIds += ",";
            }
            allequipIds += heroEquips[i].GoodsId;
        }
        List<Com.Cyvenex.H1.DbModel.DictGoodsProp> dictGoodsPropList = Com.Cyvenex.H1.Blo.DictGoodsBlo.GetAllGoodsProps(allequipIds);
        string allSkillIds = string.Empty;
        for (int i = 0; i < dictHeroSkills.Count; i++)
        {
            if (i > 0)
            {
                allSkillIds += ",";
            }
            allSkillIds += dictHeroSkills[i].HSId;
        }
        List<Com.Cyvenex.H1.DbModel.DictHeroSkillLevel> dictHeroSkillLevelList = Com.Cyvenex.H1.Blo.DictHeroSkillLevelBlo.GetAll(allSkillIds);
        foreach (Com.Cyvenex.H1.DbModel.DictHero item in heroList)
        {
            // Every table hero is created, owned or not; only the player's heroes get isGain true
            // below.
            UIHero uiHero = new UIHero(item, allStars, allQualities);
            heroList_Handle.Add(uiHero.heroId, uiHero);
        }
        System.Collections.Generic.IList<Com.Cyvenex.H1.DbModel.DictLevel> heroLevelList = Com.Cyvenex.H1.Blo.DictHeroLevelDataBlo.GetAllHeroLevel();
        foreach (Com.Cyvenex.H1.DbModel.InstPlayerHero item in heros)
        {
            if (heroList_Handle.ContainsKey(item.HeroId))
            {
                UIHero tmp = heroList_Handle[item.HeroId];
                int level = 0;
                // The level is the last row (by level) whose LevelExp the total experience reaches.
                foreach (Com.Cyvenex.H1.DbModel.DictLevel item1 in heroLevelList)
                {
                    if (item1.LevelExp > item.LevelExp)
                    {
                        break;
                    }
                    level = item1.LevelId;
                }
                // With LevelExp rows 0, 100 and 250 and 180 experience, the loop stops at 250 and
                // keeps the LevelId of the 100 row. level stays 0 only if the first row already
                // exceeds the experience.
                tmp.level = level;
                tmp.experience = item.LevelExp;
                int qualityNum = 0;
                // Quality and star are taken only if their ids exist in the tables; otherwise they
                // are 0.
                foreach (Com.Cyvenex.H1.DbModel.DictHeroQuality quality in allQualities)
                {
                    if (quality.HQId == item.QuailtyId)
                    {
                        qualityNum = quality.HQId;
                        break;
                    }
                }
                tmp.quality = qualityNum;
                int starNum = 0;
                foreach (Com.Cyvenex.H1.DbModel.DictStar item1 in allStars)
                {
                    if (item1.StarId == item.StarId)
                    {
                        starNum = item1.StarId;
                        break;
                    }
                }
                tmp.star = starNum;
                tmp.stone = item.SoulStone;
                tmp.isGain = true;
                tmp.lastUpStarTime = item.LastUpStarTime;
                int nextStarNum = 0;
                // nextStarId is star + 1 when that star exists, and 0 otherwise.
                foreach (Com.Cyvenex.H1.DbModel.DictStar item1 in allStars)
                {
                    if (item1.StarId == tmp.star + 1)
                    {
                        nextStarNum = item1.StarId;
                        break;
                    }
                }
                tmp.nextStarId = nextStarNum;
                int heroMaxExp = 0;
                // skillExpMax comes from the ExpMax of the current star's row.
                foreach (Com.Cyvenex.H1.DbModel.DictStar item1 in allStars)
                {
                    if (item1.StarId == tmp.star)
                    {
                        heroMaxExp = item1.ExpMax;
                        break;
                    }
                }
                tmp.skillExpMax = heroMaxExp;
                int heroNextLvExp = 0;
                // maxExperience is the NextLevelExp of the row for the computed level.
                foreach (Com.Cyvenex.H1.DbModel.DictLevel item1 in heroLevelList)
                {
                    if (item1.LevelId == tmp.level)
                    {
                        heroNextLvExp = item1.NextLevelExp;
                        break;
                    }
                }
                tmp.maxExperience = heroNextLvExp;
                // Default equipment slots come from the hero's current quality; worn items later
                // overwrite fields of these slots.
                foreach (Com.Cyvenex.H1.DbModel.DictHeroQualityEquip heroEquip in heroQualityEquipList)
                {
                    if (heroEquip.HeroId == item.HeroId && heroEquip.HQId == item.QuailtyId)
                    {
                        UIEquipment uIEquip = UIEquipment.GetEquipById(heroEquip.GoodsId);
                        tmp.uiEquip[heroEquip.EquipPosition] = new UIHeroEquipment(uIEquip, item.HeroId, heroEquip.EquipPosition);
                    }
                }
                foreach (Com.Cyvenex.H1.DbModel.DictHeroSkill heroSkill in dictHeroSkills)
                {
                    if (heroSkill.HeroId == item.HeroId)
                    {
                        tmp.uiSkill[heroSkill.HSId] = new UIHeroSkill(heroSkill);
                    }
                }
            }
        }
        // Worn equipment is written into the slot at its EquipPosition, which was created above
        // for the hero's current quality.
        foreach (Com.Cyvenex.H1.DbModel.InstHeroEquip heroEquip in heroEquips)
        {
            if (heroList_Handle.ContainsKey(heroEquip.HeroId))
            {
                UIHero tmp = heroList_Handle[heroEquip.HeroId];
                tmp.uiEquip[heroEquip.EquipPosition].stoneId = heroEquip.EquipStone;
                tmp.uiEquip[heroEquip.EquipPosition].heroId = heroEquip.HeroId;
                tmp.uiEquip[heroEquip.EquipPosition].equipLevel = heroEquip.AddLevel;
                tmp.uiEquip[heroEquip.EquipPosition].equipQuality = heroEquip.EquipQuality;
                tmp.uiEquip[heroEquip.EquipPosition].equipPosition = heroEquip.EquipPosition;

                int maxLevel = 0;
                // maxLevel is the number of quality-level rows for this equipment type, minus one:
                // 6 rows give 5, and none gives 0.
                foreach (Com.Cyvenex.H1.DbModel.DictEquipQualityLevel item in dictEquipQualityLevelList)
                {
                    if (item.EquipType == (int)UI.UIEquipment.GetEquipById(heroEquip.GoodsId).equipType)
                    {
                        maxLevel++;
                    }
                }
                tmp.uiEquip[heroEquip.EquipPosition].maxLevel = (maxLevel == 0 ? 0 : maxLevel - 1);
                int goodNum = 0;
                foreach (Com.Cyvenex.H1.DbModel.DictEquipQualityLevel item in dictEquipQualityLevelList)
                {
                    // lvScale is the AddScale of the row whose LevelNum equals the worn quality,
                    // or 0 if no row matches.
                    if (item.EquipType == (int)UI.UIEquipment.GetEquipById(heroEquip.GoodsId).equipType && item.LevelNum == heroEquip.EquipQuality)
                    {
                        goodNum = item.AddScale;
                        break;
                    }
                }
                tmp.uiEquip[heroEquip.EquipPosition].lvScale = goodNum;
                foreach (Com.Cyvenex.H1.DbModel.DictGoodsProp item in dictGoodsPropList)
                {
                    if (item.GoodsId == heroEquip.GoodsId)
                    {
                        tmp.uiEquip[heroEquip.EquipPosition].equipAttrList[item.PropId] = (float)item.PropValue;
                        tmp.uiEquip[heroEquip.EquipPosition].equipMaxAttrList[item.PropId] = (float)item.BasicMaxValue;
                        // Current values are set only for quality above 0, as the base value times
                        // the quality: PropValue 4 at quality 3 gives 12.
                        if (tmp.uiEquip[heroEquip.EquipPosition].equipQuality > 0)
                        {
                            tmp.uiEquip[heroEquip.EquipPosition].curAttrList[item.PropId] = (float)item.PropValue * tmp.uiEquip[heroEquip.EquipPosition].equipQuality;
                        }
                    }
                }
                // Every worn slot handled here is marked as dressed.
                tmp.uiEquip[heroEquip.EquipPosition].equipState = EquipmentState.HAD_DRESS;
            }
        }
        string heroSkillIds = string.Empty;
        foreach (Com.Cyvenex.H1.DbModel.DictHeroSkill item in dictHeroSkills)
        {
            // Only battle-category skills go into the buff query.
            if (item.CateType == (int)Com.Cyvenex.H1.DictEnum.DictSkillCategeryEnum.Battle)
            {
                if (!string.IsNullOrEmpty(heroSkillIds))
                    heroSkillIds += ",";
                heroSkillIds += item.HSId;
            }
        }

        var dictHeroSkillBuffList = Com.Cyvenex.H1.Blo.DictHeroSkillBuffBlo.GetAll(heroSkillIds);

        string buffIds = "";
        foreach (Com.Cyvenex.H1.DbModel.DictHeroSkillBuff hSkillBuf in dictHeroSkillBuffList)
        {
            if (!string.IsNullOrEmpty(buffIds))
                buffIds += ",";
            buffIds += hSkillBuf.HSBId;
        }

        List<Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor> buffFactors = Com.Cyvenex.H1.Blo.DictHeroSkillBuffFactorBlo.GetAll(buffIds);
        // Marks the skills the player has learned, copying level and state plus the matching level
        // row's type, class and trigger rate.
        foreach (Com.Cyvenex.H1.DbModel.InstHeroSkill heroSkill in InstHeroSkills)
        {
            if (heroList_Handle.ContainsKey((int)heroSkill.HeroId))
            {
                UIHero hero = heroList_Handle[(int)heroSkill.HeroId];
                foreach (UIHeroSkill hSkill in hero.uiSkill)
                {
                    if (hSkill.skillId == heroSkill.SkillId)
                    {
                        hSkill.hasGot = true;
                        hSkill.skillLevel = (int)heroSkill.SkillLevel;
                        hSkill.skillState = (int)heroSkill.SkillState;

                        foreach (Com.Cyvenex.H1.DbModel.DictHeroSkillLevel item in dictHeroSkillLevelList)
                        {
                            if (hSkill.skillId == item.HSId)
                            {
                                if (hSkill.skillLevel == item.Level)
                                {
                                    hSkill.skillType = item.SkillType;
                                    hSkill.skillClassId = item.SkillClassId;
                                    hSkill.triggerRate = item.TriggerRate;
                                    break;
                                }
                            }
                        }
                        // Only pre-battle skills get effect values, and only from the skill's
                        // first buff row, because of the break below.
                        if (hSkill.skillClass == Battle.SkillClassId.BEFORE_BATTLE_SKILL)
                        {
                            foreach (Com.Cyvenex.H1.DbModel.DictHeroSkillBuff item in dictHeroSkillBuffList)
                            {
                                if (item.HSId == hSkill.skillId)
                                {
                                    foreach (Com.Cyvenex.H1.DbModel.DictHeroSkillBuffFactor hsbf in buffFactors)
                                    {
                                        if (hsbf.HSBId == item.HSBId)
                                        {
                                            int propId = (int)UIHeroSkill.GetPropIdFromBFId((Com.Cyvenex.H1.DictEnum.DictBuffFactorEnum)hsbf.BFId);
                                            // The effect is DefaultBFNum plus skill level times
                                            // GrowUpNum, so 10 + 3 × 2 = 16 at level 3. A property
                                            // id of 0 is skipped, and a repeated property id keeps
                                            // the last value.
                                            float val = (float)(hsbf.DefaultBFNum + (hSkill.skillLevel * (float)hsbf.GrowUpNum));
                                            if (propId != 0)
                                            {
                                                if (hSkill.effectDic.ContainsKey(propId))
                                                    hSkill.effectDic[propId] = val;
                                                else
                                                    hSkill.effectDic.Add(propId, val);
                                            }
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        List<Com.Cyvenex.H1.DbModel.DictHeroQualityProp> allStateDatas = Com.Cyvenex.H1.Blo.DictHeroQualityBlo.GetAllDictHeroQualityProp(allHeroIds);
        List<Com.Cyvenex.H1.DbModel.DictHeroStar> allHeroStarDatas = Com.Cyvenex.H1.Blo.DictHeroStarBlo.GetAll(allHeroIds);
        List<Com.Cyvenex.H1.DbModel.DictHeroStarLevelFightPower> allHeroStarLevelFightPowerDatas = Com.Cyvenex.H1.Blo.DictFightPowerBlo.GetAllHeroStarLevelFightPower();
        List<Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower> allHeroQualityFightPowerDatas = Com.Cyvenex.H1.Blo.DictFightPowerBlo.GetAllHeroQualityFightPower(allHeroIds);
        List<Com.Cyvenex.H1.DbModel.DictEquipLevelFightPower> allEquipLevelFightPowerList = Com.Cyvenex.H1.Blo.DictFightPowerBlo.GetAllDictEquipLevelFightPower();

        // Only owned heroes are refreshed, using the tables loaded just above.
        foreach (UIHero hero in UI.UIHero.GetAllHeroData())
        {
            if (hero.isGain)
            {
                hero.RefreshHeroAttribute(allStateDatas, allHeroStarDatas, allHeroStarLevelFightPowerDatas, allHeroQualityFightPowerDatas, allEquipLevelFightPowerList, dictHeroSkills);
                hero.RefreshEqupmentsState();
            }
        }

        // The handlers are registered once the hero data is complete.
        DataMessageTool.AddHandler(DataMessage.ADD_EQUIPMENT, UIHero.OnEquipChangeHandler);

        DataMessageTool.AddHandler(DataMessage.PRELOAD, PreLoadManager.PreLoadAllHeroListItems);
        DataMessageTool.AddHandler(DataMessage.PRELOAD, PreLoadManager.OnPreLoadEquipmentHandler);

        DataMessageTool.AddHandler(DataMessage.HERO_ATTRIBUTE_CHANGE, UIHero.OnHeroChangeHandler);
        DataMessageTool.AddHandler(DataMessage.BATTLE_OVER, UIHero.OnBattleOverHandler);
    }

    public static void ResetOther()
    {
        isOpenFivematchFightGift = false;
        isOpenBattleLegionGift = false;
        isOpenPracticeGift = false;
        isInFewAward = false;
        isOpenLoginGift = false;
    }
}
