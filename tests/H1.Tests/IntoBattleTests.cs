/*
 * Tests the client's way into battle end to end, against a GameServer started in process on a free
 * loopback port. The constructor registers an account and begins a game through Ask, and keeps
 * both the begin-game reply and the server's player record. Play then builds the first scene and
 * loads that reply into StaticData, and the tests click through pages by hierarchy path.
 * Engine.Frames and Until advance frames so server replies and page changes land before the
 * asserts. The asserts compare client state with the server's Player record, and Dispose resets
 * the net and stops the server so the next test in the "engine" collection starts fresh.
 */
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Battle;
using UI;
using NetWork.Layer;
using UnityEngine;
using Xunit;
using static H1.Tests.GameStateTests;

namespace H1.Tests
{
    /// <summary>The way into a battle (map, before-battle, team, special battles, arena, sweep)
    /// against the stand-in server on a loopback port, as a new player who has begun a game.</summary>
    [Collection("engine")]
    public class IntoBattleTests : IDisposable
    {
        readonly GameServer.Server server;
        /// <summary>
        /// The server's own record of the player, index 0 because the constructor registers just
        /// one; tests read and edit it directly to set up or check server-side effects.
        /// </summary>
        readonly GameServer.Player player;
        /// <summary>
        /// The begin-game reply that Play hands to AsycInitBaseData; tests change it before calling
        /// Play so the client loads altered copy records.
        /// </summary>
        readonly SCBeginGame begun;

        public IntoBattleTests()
        {
            // Engine and net are reset before the server starts so scene objects and net state
            // from an earlier test in the shared collection do not carry over.
            Engine.Clear();
            NetManager.ResetNet();
            int port = GameStateTests.FreePort();
            server = GameServer.Server.Start(port);
            NetManager.instance.InitHttp("http://127.0.0.1:" + port + "/");
            // Registration (10006) must come first: its reply carries the account id and key that
            // the begin-game request (10010) needs.
            SCRegister account = (SCRegister)Ask(10006, new CSRegister { username = "kim", password = "pw", deviceKey = "d" });
            begun = (SCBeginGame)Ask(10010, new CSBeginGame { accountId = account.accountInfo.AccountId, accountKey = account.accountKey, zoneId = 1 });
            player = server.Data.Players[0];
            // Later requests go out under this player's id, so they act on the record held in the
            // player field.
            NetManager.instance.userId = player.pid;
        }

        public void Dispose()
        {
            // Undoes the constructor and then clears the message handlers that pages registered
            // during the test.
            NetManager.ResetNet();
            server.Stop();
            DataMessageTool.CleanAllHandler();
        }

        /// <summary>
        /// An empty MonoBehaviour, used only to host the AsycInitBaseData coroutine.
        /// </summary>
        class Runner : MonoBehaviour { }

        /// <summary>
        /// The first scene as the start makes it, and the player's game begun and loaded (as the
        /// login leaves it); the page manager the town would open pages with.
        /// </summary>
        PageManager Play()
        {
            // The data folder and cache are reset so the dictionary is read afresh, and the
            // handlers are cleared before the scene registers its own.
            Application.persistentDataPath = DataLayerTests.Folder;
            CacheManager.Clear();
            DataMessageTool.CleanAllHandler();
            Host.Scene.Build();
            // The splash stopped: in a battle's frames it would start the login, which points the net elsewhere.
            foreach (string splash in new[] { "Loading", "WelcomeLogo", "LoginMain" })
                Host.Scene.Manager.pageManager.transform.Find(splash).gameObject.SetActive(false);
            // The net is pointed at this test's server and player again after the scene is built,
            // so requests from the pages reach them.
            NetManager.instance.InitHttp("http://127.0.0.1:" + server.Port + "/");
            NetManager.instance.userId = player.pid;
            // The init step counter is reset before the coroutine starts; FramesUntil then allows
            // up to 100 frames for sdyncInitStep to fall to 0, and the assert fails if it does
            // not.
            StaticData.ResetSdyncInit();
            new GameObject("Init").AddComponent<Runner>().StartCoroutine(StaticData.AsycInitBaseData(begun));
            Assert.True(Engine.FramesUntil(() => StaticData.sdyncInitStep == 0, 100));
            return Host.Scene.Manager.pageManager;
        }

        static GameObject Find(string path) { return GameObject.Find(path); }

        /// <summary>
        /// Both asserts carry the path as their message, so a failure names the element that was
        /// missing or did not take the click.
        /// </summary>
        static void Click(string path)
        {
            GameObject go = GameObject.Find(path);
            Assert.True(go != null, path);
            Assert.True(UICamera.Click(go), path);
        }

        [Fact]
        public void CopyFight_MapBeforeBattleTeamBeginBattleFightAndBack_StarsAndDropsShown_ThenAnArenaWinLeavesTheCopyAsItWas()
        {
            // Copy 101 not yet passed; the server's seeds fixed, so the battle is the same each run.
            begun.playerCopys.Find(c => c.BcId == 101).MaxScore = 0;
            // The server's record is zeroed as well as the client's begin reply, so both sides
            // agree the copy is unpassed.
            Copy(101).maxScore = 0;
            // Seed 3 feeds the server's random draws, which fixes the drops and the battle.
            server.Seeds = new System.Random(3);
            PageManager pages = Play();
            pages.OpenPage("SelectMap2", SelectMap.GetOptionDefault());
            Engine.Frames(2);
            Assert.NotNull(Find("SelectMap2/m_MapControl/CopyIndicate(Clone)"));
            // Tapping map node 101 opens the BattleBefore page for that copy.
            Click("SelectMap2/m_MapControl/101");
            Engine.Frames(3);
            // Chapter 1, copy 1: the last wave's enemy (the boss) and the copy's rewards.
            Assert.Equal("1-1", Find("BattleBefore/UI/LBTitle").GetComponent<UILabel>().text);
            Assert.Equal(1, Find("BattleBefore/UI/Hero").transform.childCount);
            Assert.Equal(2, Find("BattleBefore/UI/Item").transform.childCount);
            Click("BattleBefore/UI/fight");
            Engine.Frames(2);
            foreach (string hero in new[] { "1", "2", "3" })
                Click("SelectHero/selectHeroUI/grid/" + hero);
            Assert.Equal(3, Find("SelectHero/selectHeroUI/teamRoot").transform.childCount);
            // Power and the count of goods 3001 are read before the fight, so the cost and the
            // drop can be checked after it.
            int power = player.power, scrolls = UIEquipment.GetEquipById(3001).haveCount;
            Click("SelectHero/fight");
            // A second press while the server answers begins no second battle.
            Click("SelectHero/fight");
            // The pages go (UIToBattle) once the server has begun the battle.
            Assert.True(Until(() => Find("SelectHero") == null));
            Assert.Equal(SceneType.BATTLE, StaticData.loadScene);
            // Power falls by exactly one despite the double press, which shows only one battle was
            // begun.
            Assert.Equal(power - 1, player.power);
            // The team keeps the order in which the heroes were picked.
            Assert.Equal(new List<int> { 1, 2, 3 }, StaticData.userTeam.ConvertAll(c => c.heroId));

            // Auto battle: below level 2 the button only shows its tip; from level 2 it goes auto, fast,
            // off, auto. Whatever is left to the player: sending the team on after each wave.
            BattleManager bm = Host.Scene.Manager.battleManager;
            Click("UI Root/BattleUI/mHUD/mAutoBtn");
            Assert.Equal(AutoState.NONE, bm.mUIMgr.mAutoBtn.mState);
            Assert.True(bm.mUIMgr.mAutoBtn.connectTip.gameObject.activeSelf);
            // Level 2 is set between clicks, so the four clicks that follow cycle NONE to AUTO1,
            // AUTO2, NONE and AUTO1, as asserted below.
            StaticData.userData.level = 2;
            List<AutoState> states = new List<AutoState>();
            for (int i = 0; i < 4; i++)
            {
                Click("UI Root/BattleUI/mHUD/mAutoBtn");
                states.Add(bm.mUIMgr.mAutoBtn.mState);
            }
            Assert.Equal(new[] { AutoState.AUTO1, AutoState.AUTO2, AutoState.NONE, AutoState.AUTO1 }, states);
            // Each frame taps the forward button if it is shown, and stops once no battle state is
            // active and the manager is disabled, within 20000 frames.
            Assert.True(Engine.FramesUntil(() =>
            {
                GameObject forward = Find("UI Root/BattleUI/mBackgroundForwardBtn");
                if (forward != null) UICamera.Click(forward);
                return bm.mActiveStateMask == BattleStateType.NONE && !bm.enabled;
            }, 20000));
            Assert.StartsWith("win ", bm.mUIMgr.mResultLabel.text);
            // Substring(4) drops the "win " prefix to leave the star count; for example "win 3"
            // gives 3, which must match the maxScore the client recorded.
            int stars = int.Parse(bm.mUIMgr.mResultLabel.text.Substring(4));
            Assert.Equal(stars, StaticData.dictCopyDataDic[101].maxScore);
            // The fight dropped exactly one of goods 3001.
            Assert.Equal(scrolls + 1, UIEquipment.GetEquipById(3001).haveCount);

            // The battle's end went back to the pages (BattleToUI): the team page, the result on the ones below.
            Assert.Equal(SceneType.UI, StaticData.loadScene);
            Click("SelectHero/back");
            Engine.Frames(3);
            // Toggle i is on only when i < stars; for example, 2 stars turns toggles 0 and 1 on
            // and toggle 2 off.
            for (int i = 0; i < 3; i++)
                Assert.Equal(i < stars, Find("BattleBefore/UI/UIStars" + i).GetComponent<UIToggle>().value);
            // The won battle used an attempt (the client's count; the server saw a battle begun, no attempt).
            Assert.Equal(new[] { 1, 0 }, new[] { StaticData.dictCopyDataDic[101].surplusExitNum, Copy(101).exitNum });
            Click("BattleBefore/back");
            Engine.Frames(2);
            // The Signboard on map node 101 shows once the copy is passed.
            Assert.True(Find("SelectMap2/m_MapControl/101/Signboard").activeSelf);

            // Then an arena win: it ends with PVP_END, and the copy fought, its cost and drops stay as they were.
            int gold = StaticData.userData.gold, swords = UIEquipment.GetEquipById(1001).haveCount, used = StaticData.dictCopyDataDic[101].surplusExitNum;
            scrolls = UIEquipment.GetEquipById(3001).haveCount;
            StaticData.arenaRank = 2;
            pages.OpenPage("SelectHero", SelectHeroCtrl.GetOption((int)Com.Cyvenex.H1.DictEnum.DictClassEnum.PVP, 0));
            Engine.Frames(2);
            Click("SelectHero/selectHeroUI/grid/3");
            Click("SelectHero/selectHeroUI/grid/1");
            // The team stands front to rear whatever the order chosen in.
            Assert.Equal(new List<int> { 1, 3 }, StaticData.pvpCamp);
            Click("SelectHero/fight");
            // With two heroes, the fight press first asks about the partial team, and "confirm"
            // accepts it.
            Assert.StartsWith("Team not full.", Text("content"));
            Click("confirm");
            Assert.True(Until(() => Find("SelectHero") == null));
            Assert.Equal(CopyType.PVP, StaticData.battleLevelData.副本类型);
            Assert.Equal(new List<int> { 1, 3 }, StaticData.userTeam.ConvertAll(c => c.heroId));
            Assert.True(Engine.FramesUntil(() => bm.mActiveStateMask == BattleStateType.NONE && !bm.enabled, 20000));
            Assert.StartsWith("win ", bm.mUIMgr.mResultLabel.text);
            Assert.True(StaticData.isPVPWin);
            // All five values are compared in one array, so a single failure shows every value
            // that moved during the arena fight.
            Assert.Equal(new[] { stars, gold, swords, scrolls, used }, new[] { StaticData.dictCopyDataDic[101].maxScore, StaticData.userData.gold, UIEquipment.GetEquipById(1001).haveCount, UIEquipment.GetEquipById(3001).haveCount, StaticData.dictCopyDataDic[101].surplusExitNum });
        }

        static string Text(string path) { return Find(path).GetComponent<UILabel>().text; }

        [Fact]
        public void BuyAttempts_WhenNoneAreLeftAtAnEliteCopy_ForTheReCostRulesRubies_NoMorePastTheVipLimit()
        {
            // Copy 501 is given ExitNum 3 on both sides, so no attempts are left: the page reads
            // "0/3" and shows the over-limit flag.
            begun.playerCopys.Add(new InstPlayerCopy { BcId = 501, ExitNum = 3 });
            player.copies.Add(new GameServer.Copy { copyId = 501, exitNum = 3 });
            // The server holds 100 rubies, so the 20-ruby reset leaves 80 there.
            player.ruby = 100;
            PageManager pages = Play();
            int rubies = StaticData.userData.ruby;
            pages.OpenPage("BattleBefore", BattleBeforeCtrl.CreteOptions(BattleBeforeCtrl.BBCCopyType.elite, 5, 501, true));
            Engine.Frames(2);
            Assert.Equal("0/3", Text("BattleBefore/UI/goCountLimit/LBLimitTime"));
            Assert.NotNull(Find("BattleBefore/UI/goCountLimit/goOverLimitFlag"));
            Click("BattleBefore/UI/fight");
            // The fight press opens no team page while the limit is reached.
            Assert.Null(Find("SelectHero"));

            Click("BattleBefore/UI/goCountLimit/reset");
            Assert.StartsWith("Reset attempts for 20 rubies?", Text("content"));
            Click("confirm");
            // Until waits for the reset reply, after which the label reads "3/3".
            Assert.True(Until(() => Text("BattleBefore/UI/goCountLimit/LBLimitTime") == "3/3"));
            Assert.Equal(new[] { 80, 0 }, new[] { player.ruby, Copy(501).exitNum });
            Assert.Equal(rubies - 20, StaticData.userData.ruby);

            // Three more fights later: VIP 1 grants one reset a day.
            StaticData.dictCopyDataDic[501].surplusExitNum = 3;
            Click("BattleBefore/UI/goCountLimit/reset");
            Assert.Equal("No resets left today.", Text("content"));
        }

        [Fact]
        public void Sweep_AThreeStarCopyOnceForARubyWithoutScrolls_EachRunsGoodsListed()
        {
            PageManager pages = Play();
            // The server's rubies and the client's count of goods 3001 are read before the sweep.
            int rubies = player.ruby, stones = UIEquipment.GetEquipById(3001).haveCount;
            pages.OpenPage("BattleBefore", BattleBeforeCtrl.CreteOptions(BattleBeforeCtrl.BBCCopyType.normal, 1, 101, true));
            Engine.Frames(2);
            Assert.Equal("Sweep x10", Text("BattleBefore/UI/goSweep/LBSweepHint"));
            Click("BattleBefore/UI/goSweep/sweepOnce");
            // No sweep tickets are held, so the sweep asks to pay one ruby per run.
            Assert.Equal("Not enough sweep tickets.\nUse 1 ruby per sweep?", Text("content"));
            Click("confirm");
            Assert.True(Until(() => Find("SweepResult/results/0") != null));
            // One result row lists each run's goods: one each of 1001 and 3001.
            Assert.Equal("Sweep 1: 1001 x1, 3001 x1", Text("SweepResult/results/0"));
            Assert.Equal(rubies - 1, player.ruby);
            Assert.Equal(stones + 1, UIEquipment.GetEquipById(3001).haveCount);
            // The sweep used one attempt on the client, unlike a begun battle, which uses none.
            Assert.Equal(1, StaticData.dictCopyDataDic[101].surplusExitNum);
        }

        [Fact]
        public void SpecialBattle_ThroughItsMachine_TheDwarfsHallsStagesThenItsTeamAndBattle()
        {
            PageManager pages = Play();
            // Main, stages, main again, exit (the page closes); then main, stages, a stage's team and battle.
            pages.OpenPage("SelectTaohua", SelectSpeBase.GetDefault());
            Engine.Frames(2);
            Click("SelectTaohua/back");
            Engine.Frames(2);
            Assert.Null(Find("SelectTaohua"));
            pages.OpenPage("SelectTaohua", SelectSpeBase.GetDefault());
            Engine.Frames(2);
            // The reopened page starts at its main view, with no stage list shown.
            Assert.Null(Find("SelectTaohua/mBeforeUI"));
            Click("SelectTaohua/FlashParent1");
            Engine.Frames(2);
            Assert.Equal("Attempts left: 3", Text("SelectTaohua/mBeforeUI/LBRemainning"));
            Click("SelectTaohua/mBeforeUI/close");
            Engine.Frames(2);
            Assert.Null(Find("SelectTaohua/mBeforeUI"));
            Click("SelectTaohua/FlashParent1");
            Engine.Frames(2);
            // Stage 301 opens BattleBefore with that stage's description.
            Click("SelectTaohua/mBeforeUI/301");
            Engine.Frames(3);
            Assert.Equal("The dwarfs guard their hall.", Text("BattleBefore/UI/LBStarDesc"));
            Click("BattleBefore/UI/fight");
            Engine.Frames(2);
            Click("SelectHero/selectHeroUI/grid/1");
            Click("SelectHero/fight");
            // The single-hero team is confirmed at the partial-team prompt.
            Click("confirm");
            Assert.True(Until(() => Find("SelectHero") == null));
            Assert.Equal(CopyType.CAVERN, StaticData.battleLevelData.副本类型);
        }

        [Fact]
        public void ExpeditionStage_FromTheTown_TheServersStagesInTheStageWindow_ALockedOneCantBeFought()
        {
            // Level 25 is set before the town opens, and then the expedition building is tapped.
            FromTheTown(25, "xuezhanwulin");
            // Stage 2 appearing in the grid shows that the server's stage list has arrived.
            Assert.True(Until(() => Find("YuanZheng/grid/2") != null));
            Click("YuanZheng/grid/1");
            // Stage 1's window shows the rival's name, the stage progress and the head sprite.
            Assert.Equal(new[] { "Grey Wolf", "1/15", "head_default" }, new[] { Text("playerNameLabel"), Text("cityLabel"), Find("headIconSprite").GetComponent<UISprite>().spriteName });
            // The first listed hero starts at a full hp bar.
            Assert.Equal(1f, Find("listHeroHeadIcon0/hpProgressBar").GetComponent<UIProgressBar>().value);
            Assert.NotNull(Find("combetButton"));

            Click("closeButton");
            Assert.Null(Find("copyInfoWindow"));
            Click("YuanZheng/grid/2");
            Assert.Equal("Red Fox", Text("playerNameLabel"));
            // Stage 2 is locked, so its window has no fight button.
            Assert.Null(Find("combetButton"));
        }

        [Fact]
        public void Mine_FromTheTown_NoHeroOrAnEmptySlotRefused_AnAttackLostIsReported_ThenOneWonShowsTheSlotAsThePlayers()
        {
            server.Seeds = new System.Random(3);
            // Mineral state is reset so that no mine data from an earlier test is shown.
            StaticData.ResetMineral();
            FromTheTown(15, "gumu");
            Assert.True(Until(() => Find("Gumu/mines/2/2") != null));
            // Dict_Mineral 1 has three slots, "Old Miner" in the second; mine 2 (two slots) is empty.
            Assert.Equal(new[] { "", "Old Miner", "" }, new[] { Text("Gumu/mines/1/1"), Text("Gumu/mines/1/2"), Text("Gumu/mines/1/3") });
            // Slot 2 of mine 1 is not the player's, and mine 1 has only three slots, so there is
            // no fourth.
            Assert.Null(Find("Gumu/mines/1/2/own"));
            Assert.Null(Find("Gumu/mines/1/4"));

            // No hero picked, then an empty slot: the stand-in refuses, the player is told why.
            Click("Gumu/mines/1/2");
            Click("Gumu/mines/1/2/fight");
            Assert.True(Until(() => Popup() == "Select at least one hero."));
            Engine.Frames(40);
            Click("Gumu/heros/3");
            Click("Gumu/mines/2/1");
            Click("Gumu/mines/2/1/fight");
            Assert.True(Until(() => Popup() == "No one defends this slot."));
            // Both refused attacks left no attack recorded on the server.
            Assert.Null(player.mineAttack);

            // The mage alone loses to the miner: the lost attack's end is reported all the same (10096).
            BattleManager bm = Host.Scene.Manager.battleManager;
            Click("Gumu/mines/1/2");
            Click("Gumu/mines/1/2/fight");
            Assert.True(Until(() => StaticData.loadScene == SceneType.BATTLE));
            Assert.Equal(CopyType.TREASURE, StaticData.battleLevelData.副本类型);
            Assert.Equal(new List<int> { 3 }, StaticData.userTeam.ConvertAll(c => c.heroId));
            // Waits both for the mine battle's return flag and for the switch back to the UI
            // scene.
            Assert.True(Engine.FramesUntil(() => StaticData.playerMineral.BattleOverReturn && StaticData.loadScene == SceneType.UI, 20000));
            Assert.Equal("lose", bm.mUIMgr.mResultLabel.text);
            Assert.Null(player.mineAttack);
            Assert.Empty(player.minesTaken);

            // Back on the page, the list asked again: the whole team wins the slot, which is the player's.
            Assert.True(Until(() => Find("Gumu/heros/3") != null));
            foreach (string hero in new[] { "1", "2", "3" })
                Click("Gumu/heros/" + hero);
            Click("Gumu/mines/1/2");
            Click("Gumu/mines/1/2/fight");
            Assert.True(Until(() => StaticData.loadScene == SceneType.BATTLE));
            Assert.True(Engine.FramesUntil(() => StaticData.playerMineral.BattleOverReturn && StaticData.loadScene == SceneType.UI, 20000));
            Assert.StartsWith("win ", bm.mUIMgr.mResultLabel.text);
            // The won slot's pmId is the id under which the mine is listed again, so mine 1 is no
            // longer found under id 1.
            long taken = player.minesTaken[0].pmId;
            Assert.True(Until(() => Find("Gumu/mines/" + taken + "/2/own") != null));
            Assert.Null(Find("Gumu/mines/1"));
            // All three heroes were spent on the attack, so the hero list is empty.
            Assert.Equal(0, Find("Gumu/heros").transform.childCount);
        }

        static string Popup()
        {
            // Returns null when no PopupLabel is under UI Root, so an Until check waits instead of
            // throwing.
            PopupLabel popup = Find("UI Root").GetComponentInChildren<PopupLabel>();
            return popup == null ? null : popup.GetComponentInChildren<UILabel>().text;
        }

        /// <summary>
        /// Finds the server's copy record by id; it is null if the player has no record for that
        /// copy.
        /// </summary>
        GameServer.Copy Copy(int id) { return player.copies.Find(c => c.copyId == id); }

        /// <summary>The town as begin game and the level given leave it, and a tap on its building.</summary>
        PageManager FromTheTown(int level, string building)
        {
            PageManager pages = Play();
            // The level is set after Play's init and before the town opens, so the town is built
            // for this level.
            StaticData.userData.level = level;
            pages.OpenPage("Town", string.Empty);
            Engine.Frames(2);
            Click("Town/btns/" + building);
            Engine.Frames(2);
            return pages;
        }

        [Fact]
        public void TimeCampaign_BackFromAStagesPageUnfought_TheChaptersStagesAgainWithTheFigures_ThenBackToTheTown()
        {
            // At level 8 the time campaign building opens the SelectTaohua page.
            PageManager pages = FromTheTown(8, "taohuadao");
            Click("SelectTaohua/FlashParent1");
            Engine.Frames(2);
            Click("SelectTaohua/mBeforeUI/301");
            Engine.Frames(3);
            // Leaves the stage's page without fighting.
            Click("BattleBefore/back");
            Engine.Frames(3);
            Assert.Equal("Attempts left: 3", Text("SelectTaohua/mBeforeUI/LBRemainning"));
            // Both chapter flashes are shown again when the stages come back.
            Assert.NotNull(Find("SelectTaohua/FlashParent1/Flash(Clone)"));
            Assert.NotNull(Find("SelectTaohua/FlashParent2/Flash(Clone)"));
            Click("SelectTaohua/back");
            Engine.Frames(2);
            // Back from the chapter page, the current page is the town.
            Assert.Equal("Town", pages.CurrentPage.pageName);
        }

        [Fact]
        public void HeroTrial_FromTheTown_ASectsStageFoughtByItsOwnTeam()
        {
            server.Seeds = new System.Random(3);
            // At level 18 the hero trial building opens SelectZongmen.
            FromTheTown(18, "zongmenjindi");
            Assert.NotNull(Find("SelectZongmen/m_HalberdTitle/Flash(Clone)"));
            Click("SelectZongmen/m_HalberdTitle");
            Engine.Frames(2);
            Click("SelectZongmen/mBeforeUI/601");
            Engine.Frames(3);
            Assert.Equal("Halberd Yard", Text("BattleBefore/UI/LBSpeTitle"));
            Click("BattleBefore/UI/fight");
            Engine.Frames(2);
            foreach (string hero in new[] { "1", "2", "3" })
                Click("SelectHero/selectHeroUI/grid/" + hero);
            Click("SelectHero/fight");
            Assert.True(Until(() => Find("SelectHero") == null));
            Assert.Equal(CopyType.TRIAL, StaticData.battleLevelData.副本类型);
            // The trial's team is stored in physicsCamp in pick order.
            Assert.Equal(new List<int> { 1, 2, 3 }, StaticData.physicsCamp);
            BattleManager bm = Host.Scene.Manager.battleManager;
            Assert.True(Engine.FramesUntil(() => bm.mActiveStateMask == BattleStateType.NONE && !bm.enabled, 20000));
            Assert.StartsWith("win ", bm.mUIMgr.mResultLabel.text);
        }

        [Fact]
        public void ServerRules_BeginOnACopyOpenToTheLevelWithAttemptsLeft_ResetsByTheReCostRuleUpToTheVipLimit_Sweep_ArenaTeams()
        {
            // 102 wants level 2 (and 101 passed, the client's to check); 101 is open to a new player and
            // costs a sixth of 6 power; a begun battle is no attempt.
            Assert.Null(Ask(10030, new CSBeginBattle { copyId = 102 }));
            Assert.NotNull(Ask(10060, new CSAddObject { classId = 0, propId = 0, valNum = 100 }));
            Assert.NotNull(Ask(10030, new CSBeginBattle { copyId = 102 }));
            int power = player.power;
            SCBeginBattle begun = (SCBeginBattle)Ask(10030, new CSBeginBattle { copyId = 101 });
            Assert.Equal(power - 1, player.power);
            // The begun battle lists drops 1001 and 3001, in that order.
            Assert.Equal(new[] { 1001, 3001 }, begun.drops.ConvertAll(d => d.GoodsId).ToArray());
            Assert.Equal(0, Copy(101).exitNum);

            // Ten attempts a day (the sweeps'); a reset: 20 rubies, then VIP 1 allows no more, VIP 2 a second at 40.
            Copy(101).exitNum = 10;
            Assert.Null(Ask(10030, new CSBeginBattle { copyId = 101 }));
            // The rubies are set to 100 as a baseline: the first reset costs 20, the second is
            // refused at VIP 1, and at VIP 2 it costs 40, leaving 100 - 60.
            int ruby = player.ruby = 100;
            Assert.NotNull(Ask(10086, new CSResetCopyTimes { CId = 101 }));
            Assert.Equal(ruby - 20, player.ruby);
            Assert.Equal(0, Copy(101).exitNum);
            Copy(101).exitNum = 10;
            Assert.Null(Ask(10086, new CSResetCopyTimes { CId = 101 }));
            player.vipLevel = 2;
            Assert.NotNull(Ask(10086, new CSResetCopyTimes { CId = 101 }));
            Assert.Equal(ruby - 60, player.ruby);

            // Sweep: more than one run from VIP 2; no scrolls, so a ruby a run; each run's drops given.
            int stones = player.goods.Find(g => g.goodsId == 3001).num;
            // The last reset set exitNum to 0, so three runs raise it to 3; with no scrolls each
            // run costs a ruby, so the rubies stand at 100 - 60 - 3.
            SCJumpBattle swept = (SCJumpBattle)Ask(10032, new CSJumpBattle { copyId = 101, times = 3 });
            Assert.Equal(3, swept.results.Count);
            Assert.Equal(stones + 3, player.goods.Find(g => g.goodsId == 3001).num);
            Assert.Equal(ruby - 63, player.ruby);
            Assert.Equal(3, Copy(101).exitNum);
            player.vipLevel = 1;
            // Back at VIP 1, a sweep of two runs is refused.
            Assert.Null(Ask(10032, new CSJumpBattle { copyId = 101, times = 2 }));

            // Arena: one to five of the player's own heroes against the rival at a rank of the ladder.
            SCArenaAttack attack = (SCArenaAttack)Ask(10090, new CSArenaAttack { rankNum = 1, heroIds = { 1, 2 } });
            Assert.Equal(new[] { 1, 3 }, attack.playerArenReport.heroInfos.ConvertAll(h => h.instPlayerHeros.HeroId).ToArray());
            // Three refusals follow: an unowned hero 9, no heroes at all, and rank 7.
            Assert.Null(Ask(10090, new CSArenaAttack { rankNum = 1, heroIds = { 9 } }));
            Assert.Null(Ask(10090, new CSArenaAttack { rankNum = 1 }));
            Assert.Null(Ask(10090, new CSArenaAttack { rankNum = 7, heroIds = { 1 } }));
        }
    }
}

namespace H1.Tests
{
    /// <summary>The rules the way into battle rests on, on the dictionary database built from dict.sql.</summary>
    [Collection("engine")]
    public class IntoBattleRuleTests
    {
        /// <summary>
        /// No server is involved here: only the data folder, a fresh cache and a new level-1
        /// UserData, against which chapter opening is judged.
        /// </summary>
        public IntoBattleRuleTests()
        {
            UnityEngine.Application.persistentDataPath = DataLayerTests.Folder;
            CacheManager.Clear();
            StaticData.userData = new UserData();
            StaticData.userData.level = 1;
        }

        [Fact]
        public void Chapters_StoryOrSpecial_OpenWithACopy_TriesAreTheFirstCopysAndUsedAtAll()
        {
            // One copy record is loaded: copy 301 with MaxScore 1 and ExitNum 2.
            StaticData.InitCopys(new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.InstPlayerCopy>
            {
                new Com.Cyvenex.H1.DbModel.InstPlayerCopy { BcId = 301, MaxScore = 1, ExitNum = 2 },
            }, true);
            // chapterKeyList is indexed by chapter key: 1 is the story chapter, 3 the dwarfs'
            // halls and 4 the temple.
            UI.ChapterData story = StaticData.chapterKeyList[1], dwarfs = StaticData.chapterKeyList[3], temple = StaticData.chapterKeyList[4];
            Assert.Equal((int)Com.Cyvenex.H1.DictEnum.DictClassEnum.NormalCopy, story.dictClass);
            Assert.Equal(Battle.CopyType.CAVERN, dwarfs.type);
            Assert.Equal((int)Com.Cyvenex.H1.DictEnum.DictClassEnum.TimeCopy, dwarfs.dictClass);
            Assert.True(story.isOpened);
            Assert.False(StaticData.chapterKeyList[2].isOpened);
            Assert.Equal(3, dwarfs.limitTimes);
            // The dwarfs' chapter takes its unUsedTime from copy 301's ExitNum of 2; the temple's
            // chapter, with no copy record, reads 0.
            Assert.Equal(2, dwarfs.unUsedTime);
            Assert.Equal(0, temple.unUsedTime);
        }

        [Fact]
        public void EveryCopysEnemiesHaveTheSkillsTheyFightWith()
        {
            StaticData.InitCopys(new System.Collections.Generic.List<Com.Cyvenex.H1.DbModel.InstPlayerCopy>(), true);
            // Skill data is loaded once, before any copy's enemies are built.
            BattleDataTool.InitBattleSkillData();
            foreach (CopyData copy in StaticData.dictCopyDataDic)
            {
                // SetData builds each copy's waves in turn, so every enemy of every copy is
                // checked; the message names the copy, the enemy and its skill count.
                StaticData.battleLevelData.SetData(copy);
                foreach (System.Collections.Generic.List<Battle.CharactorData> wave in StaticData.battleLevelData.敌方英雄数据)
                    foreach (Battle.CharactorData enemy in wave)
                        Assert.True(enemy.skills.Length >= 2, copy.copyId + ": " + enemy.heroName + " has " + enemy.skills.Length + " skills");
            }
        }

        [Fact]
        public void LotteryBoxCooldownLabels_CountDownInHoursOrMinutes_ThenFreeDrawsOrReady()
        {
            // The server time is set to now, so countdowns are measured from FreeCD against the
            // current clock.
            ServerTimerTool.CorrectTime(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
            LotteryBoxData box = new LotteryBoxData(new Com.Cyvenex.H1.DbModel.DictBoxType { ID = 1, ContinusCount = 10, BroadcastMsgType = 5, InfoName = "", BoxGetName = "" });
            // 3725000 ms is 3725 s, which is 1 h 2 min 5 s; the pattern also allows :04 in case a
            // second passes before the label is read.
            box.Update(new PlayerBox { FreeCD = 3725000, FreeCount = 2 });
            Assert.Matches(@"^Free in 1:02:0[45]$", box.GetMoneyCountLabel());
            Assert.Equal(box.抽将一次成本.ToString(), box.GetMoneyCostLabel());
            box.Update(new PlayerBox { FreeCD = 90000, FreeCount = 2 });
            // 90000 ms is 90 s, shown as 01:30, or 01:29 if a second has passed.
            Assert.Matches(@"^Free in 01:(29|30)$", box.GetGoldCountLabel());
            box.Update(new PlayerBox { FreeCD = 0, FreeCount = 2 });
            // With no cooldown left, the label shows the free draws instead of a countdown, and
            // the cost label reads "Free".
            Assert.Equal("Free draws: 2/5", box.GetMoneyCountLabel());
            Assert.Equal("Free", box.GetMoneyCostLabel());
            box.Update(new PlayerBox { FreeCD = 0, FreeCount = 0 });
            Assert.Equal("Ready to draw", box.GetMoneyCountLabel());
            Assert.Equal("Free draws: 1/1", box.GetGoldCountLabel());
        }
    }
}
