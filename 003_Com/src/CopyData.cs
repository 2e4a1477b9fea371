/*
 * Keeps one copy's dictionary settings together with the player's progress, and derives a subType
 * that orders copy lists and decides whether battle is allowed. The constructor copies DictCopy
 * values. copyData has to be assigned before Update and UpdateState run. Update applies the
 * player's InstPlayerCopy and marks copies with a positive best score as passed. UpdateState turns
 * a copy not yet passed into unopened or new, based on the player level and prerequisite copies in
 * StaticData.dictCopyDataDic. isOpen checks similar limits more strictly. Enemy, award and level
 * lists load lazily through InitUIData, which completes at most once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using Com.Cyvenex.H1.Common;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Object = System.Object;
using Battle;

public class CopyData
{
    public int copyId;//对应DictCopy中的CId
    public string copyName;
    public int copyType;       // 类型 0-剧情本 1-练手本 2-精英本 4-资源本 5-熔炉本 6-竞技场
    public int copyRegion;     // 区域
    public int copyStatus;     // 状态 0-可用 1-不可用
    public int maxCount;         // 最大挑战次数
	public int surplusExitNum;//attempts used since the last reset (InstPlayerCopy.ExitNum)
	public int booksConsume;//词条消耗数量
    public int maxScore;
    public int cost;//每次消耗
    public int mBuyTimes;//resets of the attempts bought
    public int WDId;//所属战役
    public float attackSpeedUp = 1f;//游戏攻击加速
    public float skillSpeedUp = 1f;//技能攻击加速
    public int targetPower;//目标总战力
    public int totalPower;//总战力
    public int targetRound;//目标回合数
    public int currentRound;//当前回合
    public string pic;         // 资源路径
    /// <summary>
    /// The constructor leaves this null, and Update and UpdateState read copyData.type, so it must
    /// be set before they run.
    /// </summary>
    public UI.ChapterData copyData;
    public SubCopyType subType;
    public float iconPosY;
    public float iconPosX;
    public string description;
    public double playerCopyMaxScore;
    public double copyMaxScore;
    public int seq;
    public List<CopyLevelData> levelDatas;//1～n都有，但需求是具体一点
    /// <summary>
    /// The constructor sets an empty list, so LimitLevel and LimitCopy only query the DAO when
    /// something later sets it to null.
    /// </summary>
    public List<DictCopyLimit> copyLimits;
    private List<UI.SimpleHeroInfo> enemys;//只有最后一关的需要
    /// <summary>
    /// Built by InitUIData, and null until then or after a load that stops early.
    /// </summary>
    List<int> awardIds;//奖励的ID还要筛掉
    List<DictCopyLev> copyLevels;
    /// <summary>
    /// Becomes true only when InitUIData finishes, so an early return leaves it false and a later
    /// call tries again.
    /// </summary>
    bool initUIData=false;

    public CopyData(DictCopy dat)
    {
        copyId = dat.CId;
        copyName = dat.CName;
        copyType = dat.Type;
        copyRegion = dat.OrderId;
        copyStatus = dat.Status;
        maxCount = dat.ExitNum;
        surplusExitNum = 0;
        booksConsume=0;
        maxScore = 0;
        pic = dat.Pic;
        cost = dat.Cost;
        // Seq, Pos, iPos, PlayerMaxScore and MaxScore are read through .Value, so the DictCopy row
        // needs each of them set.
        seq = dat.Seq.Value;
        iconPosX = (float)dat.Pos.Value;
        iconPosY = (float)dat.iPos.Value;
        description = dat.Description;
        initUIData = false;
        playerCopyMaxScore = dat.PlayerMaxScore.Value;
        copyMaxScore = dat.MaxScore.Value;
        copyLimits = new List<DictCopyLimit>();
        // Update and UpdateState change this only for LEVEL and ELITE copies, so other copies keep
        // NONE.
        subType = SubCopyType.NONE;

    }

    /// <summary>
    /// InstPlayerCopy values replace the counters, then subType branches on copyData.type. A
    /// positive best score marks the copy passed. Otherwise it becomes unopened until UpdateState
    /// decides whether it is new.
    /// </summary>
    public void Update(InstPlayerCopy inst)
    {
        maxScore = inst.MaxScore;
        surplusExitNum = inst.ExitNum;
		booksConsume = inst.BooksConsume;

        if (copyData.type == CopyType.LEVEL)//normal copy 
        {
            if (maxScore > 0)
            {
                subType = SubCopyType.NORMAL_COPY_PASS;
            }
            else 
            {
                subType = SubCopyType.NORMAL_COPY_UNOPEN;
            }
        }
        else if (copyData.type == CopyType.ELITE) 
        {
            if (maxScore > 0)
            {
                subType = SubCopyType.ELITE_COPY_PASS;
            }
            else 
            {
                subType = SubCopyType.ELITE_COPY_UNOPEN;
            }
        }
        
    }

    //data 中有这个变量，但是没赋值
    //此函数作用就是为了让subtype有作用，从而在list上可以进行排序
    public void UpdateState()
    {
        // Passed copies keep their state. For the rest, the first failing limit sets unopened and
        // returns. A limit fails when it is a FEATURE_BATTLE level limit with C2 above the player
        // level, or a LimitType 3 prerequisite that is still unopened, new or UNKNOWN. Example:
        // player level 9 against C2 10 gives NORMAL_COPY_UNOPEN.
        if (copyData.type == CopyType.LEVEL)
        {
            if (subType != SubCopyType.NORMAL_COPY_PASS)
            {
                foreach (DictCopyLimit dCopyLimit in copyLimits)
                {
                    if (dCopyLimit.LimitType == 0 && dCopyLimit.PropId == (int)SceneData.UnlockFeature.FEATURE_BATTLE)
                    {
                        if (StaticData.userData.level < dCopyLimit.C2)
                        {
                            subType = SubCopyType.NORMAL_COPY_UNOPEN;
                            return;
                        }
                    }
                    else if (dCopyLimit.LimitType == 3)
                    {
                        // Throws if NextCId is not in StaticData.dictCopyDataDic. The prerequisite's own
                        // subType must already be up to date, so copies have to be updated in
                        // prerequisite order.
                        CopyData _copyData = StaticData.dictCopyDataDic[dCopyLimit.NextCId];
                        // A prerequisite does not block if it is passed or NONE, or if its type is
                        // neither LEVEL nor ELITE and its state is anything but UNKNOWN.
                        if ((_copyData.copyData.type == CopyType.LEVEL && (_copyData.subType == SubCopyType.NORMAL_COPY_UNOPEN || _copyData.subType == SubCopyType.NORMAL_COPY_NEW)) ||
                            (_copyData.copyData.type == CopyType.ELITE && (_copyData.subType == SubCopyType.ELITE_COPY_UNOPEN || _copyData.subType == SubCopyType.ELITE_COPY_NEW)) ||
                            _copyData.subType == SubCopyType.UNKNOWN)
                        {
                            subType = SubCopyType.NORMAL_COPY_UNOPEN;
                            return;
                        }
                    }
                }

                // Reached once every limit passes, which includes a copy with no limits.
                subType = SubCopyType.NORMAL_COPY_NEW;
            }
        }
        else if (copyData.type == CopyType.ELITE)
        {
            if (subType != SubCopyType.ELITE_COPY_PASS)
            {
                foreach (DictCopyLimit dCopyLimit in copyLimits)
                {
                    if (dCopyLimit.LimitType == 0 && dCopyLimit.PropId == (int)SceneData.UnlockFeature.FEATURE_BATTLE)
                    {
                        if (StaticData.userData.level < dCopyLimit.C2)
                        {
                            subType = SubCopyType.ELITE_COPY_UNOPEN;
                            return;
                        }
                    }
                    else if (dCopyLimit.LimitType == 3)
                    {
                        // The same lookup rule as the LEVEL branch applies: the prerequisite must
                        // already be in dictCopyDataDic with its state updated.
                        CopyData _copyData = StaticData.dictCopyDataDic[dCopyLimit.NextCId];
                        if ((_copyData.copyData.type == CopyType.LEVEL && (_copyData.subType == SubCopyType.NORMAL_COPY_UNOPEN || _copyData.subType == SubCopyType.NORMAL_COPY_NEW)) ||
                            (_copyData.copyData.type == CopyType.ELITE && (_copyData.subType == SubCopyType.ELITE_COPY_UNOPEN || _copyData.subType == SubCopyType.ELITE_COPY_NEW)) ||
                            _copyData.subType == SubCopyType.UNKNOWN)
                        {
                            subType = SubCopyType.ELITE_COPY_UNOPEN;
                            return;
                        }
                    }
                }
                subType = SubCopyType.ELITE_COPY_NEW;
            }
            
        }


    }

    /// <summary>
    /// z is 0, and x and y come from the row's Pos and iPos.
    /// </summary>
    public Vector3 GetIconPosition()
    {
        return new Vector3(iconPosX, iconPosY);
    }

    //目前进入限制的约束是：（完成前置剧情和玩家等级限制）；（完成前置副本，假定只有一个前置副本）
    //另外还多了一个限制时间，暂时不用连接吧
    public bool isOpen
    {
        get 
        {
            // All three checks run every time because each is evaluated before the &&.
            bool limitLevel = LimitLevel() ;
            bool limitCopy = LimitCopy() ;
            bool limiTime = LimitTime();
            return limitLevel && limitCopy&&limiTime;
        }
    }

    bool LimitLevel() {

        if (copyLimits == null) {
            copyLimits = DictCopyLimitBlo.GetCopyLimitsByCopyId(copyId);
        }
        foreach (DictCopyLimit dCopyLimit in copyLimits)
        {
            // Blocks when C2 is above the player level. Level 10 with C2 10 passes, the same
            // threshold UpdateState uses.
            if (dCopyLimit.LimitType == 0 &&//校验等级
                dCopyLimit.PropId==(int)SceneData.UnlockFeature.FEATURE_BATTLE&&
                dCopyLimit.C2 > StaticData.userData.level)
            {
                return false;
            }
        }
        return true;
    }
    bool LimitCopy()
    {
        if (copyLimits == null)
        {
            copyLimits = DictCopyLimitBlo.GetCopyLimitsByCopyId(copyId);
        }
        foreach (DictCopyLimit dCopyLimit in copyLimits)
        {
            if (dCopyLimit.LimitType == 3)
            {
                // Stricter than UpdateState: a LEVEL or ELITE prerequisite must be in its own
                // passed state, so NONE or UNKNOWN also blocks here.
                if ((StaticData.dictCopyDataDic[dCopyLimit.NextCId].copyData.type == CopyType.ELITE && StaticData.dictCopyDataDic[dCopyLimit.NextCId].subType != SubCopyType.ELITE_COPY_PASS) ||
                    (StaticData.dictCopyDataDic[dCopyLimit.NextCId].copyData.type == CopyType.LEVEL && StaticData.dictCopyDataDic[dCopyLimit.NextCId].subType != SubCopyType.NORMAL_COPY_PASS))
                {
                    return false;
                }
            }
        }
        return true;
    }
    bool LimitTime()
    {
        return true;
    }


    public bool CopyCouldBattle() {
        // Only the two unopened states forbid battle, while NONE, UNKNOWN, new and passed all
        // allow it.
        return !(subType == SubCopyType.NORMAL_COPY_UNOPEN || subType == SubCopyType.ELITE_COPY_UNOPEN);
    }

    public bool CopyIsNew()
    {
        return subType == SubCopyType.NORMAL_COPY_NEW ||
            subType == SubCopyType.ELITE_COPY_NEW;
    }



    #region 占用自动加载的一些数据
    public List<UI.SimpleHeroInfo> enemyList
    {
        get
        {
            if (enemys == null)
            {
                InitUIData();
            }
            // Sorts the cached list in place on every read and returns that same list, so callers
            // see bosses last.
            enemys.Sort(EnemyComp);
            return enemys;
        }

    }

    /// <summary>
    /// Puts non-bosses before bosses and treats equal flags as equal. List.Sort is not stable, so
    /// enemies with the same flag may lose their BattleOrder order.
    /// </summary>
    int EnemyComp(UI.SimpleHeroInfo s1,UI.SimpleHeroInfo s2){
        if (s1.isBoss != s2.isBoss)
        {
            if (s1.isBoss)
            {
                return 1;
            }
            return -1;
        }
        return 0;

    }

    public List<int> AwardIdList
    {
        get 
        {
            if (awardIds == null)
            {
                InitUIData();
            }
            // Still null after a load that stopped on missing levels, since awardIds is created
            // only past that check.
            return awardIds;
        }
    }
    /// <summary>
    /// 获取副本的关卡信息
    /// </summary>
    public List<DictCopyLev> CopyLevels
    {
        get
        {
            // An empty level list from a failed load is not null, so this getter won't call
            // InitUIData again, while enemyList and AwardIdList will.
            if (copyLevels == null)
            {
                InitUIData();
            }
            return copyLevels;
        }
    }

    public void InitUIData()
    {
        if (initUIData)//解决多次调用的问题
        {
            return;
        }
        // Rows arrive sorted by OrderId, so the last one taken below is the final level.
        copyLevels = DictCopyLevBlo.GeCopyLevsByCopyId(copyId);
        if (copyLevels == null || copyLevels.Count == 0)
        {
            Debug.LogError("copy level data error");
            return;
        }
        DictCopyLev copyLevel = copyLevels[copyLevels.Count - 1];
        IList<DictCopyEnemy> enemyDatas = DictCopyEnemyBlo.GetCopyEnemysByCopyLev(copyLevel.CLId);
        enemys = new List<UI.SimpleHeroInfo>();
        awardIds = new List<int>();
        foreach (DictCopyEnemy temp in enemyDatas)
        {
            UI.SimpleHeroInfo enemyInfo = new UI.SimpleHeroInfo(temp);
            enemys.Add(enemyInfo);
        }
        List<DictCopyDrop> dropDatas=DictCopyDropBlo.GetCopyDropByCId(copyId);
        foreach(DictCopyDrop temp in dropDatas){
			// Only drops with Source 1 count as awards, and goods ids that GetGoodById can't find
			// are skipped.
			if(temp.Source==1){
				DictGoods dGood = DictGoodsBlo.GetGoodById(temp.GoodsId);
				if (dGood != null) {
					// Goods of Type 2 or 3 are replaced by the ObjId of the first goods
					// GetGoodsByClipID returns for that id, so glist needs at least one entry.
					// Other goods add their own id, and Contains keeps each id once.
					if (dGood.Type == 2 || dGood.Type == 3) {
						List<DictGoods> glist = DictGoodsBlo.GetGoodsByClipID (temp.GoodsId);
						if (!awardIds.Contains (glist [0].ObjId)) {
							awardIds.Add (glist [0].ObjId);
						}
					}else{
						if (!awardIds.Contains (temp.GoodsId)) {
							awardIds.Add (temp.GoodsId);
						}
					}
				}
			}
        }

        initUIData = true;
    }
    #endregion

}
