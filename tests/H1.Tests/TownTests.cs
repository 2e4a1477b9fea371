/*
 * Drives the town hub and the pages reached from it end to end against a GameServer run in-process
 * on a local port. The constructor clears engine, network and message-box state and starts the
 * server. It then registers, begins the game, renames the player and begins again, loads static
 * data from that reply and builds the UI. Tests click through UICamera, step frames with Engine,
 * and poll with Until whenever a server reply must land before asserting. Dispose resets the
 * network, drops message handlers and stops the server, so each test in the "engine" collection
 * starts from nothing.
 */
using System;
using System.Threading;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UI;
using UnityEngine;
using Xunit;
using static H1.Tests.GameStateTests;

namespace H1.Tests
{
    /// <summary>The town hub and what opens from it, with the player as begin game leaves them,
    /// against the stand-in server on a loopback port.</summary>
    [Collection("engine")]
    public class TownTests : IDisposable
    {
        /// <summary>
        /// Owned by this test instance: started in the constructor and stopped in Dispose.
        /// </summary>
        readonly GameServer.Server server;
        /// <summary>
        /// The server-side record of the player, read to check what the server stored (goods
        /// counts, hero quality) against the client's StaticData.
        /// </summary>
        readonly GameServer.Player player;
        readonly PageManager pages;

        public TownTests()
        {
            // Clearing engine, network and boxes before anything else keeps objects and handlers
            // left by an earlier test out of this one.
            Engine.Clear();
            NetManager.ResetNet();
            BoxManager.CleanAllBox();
            int port = GameStateTests.FreePort();
            server = GameServer.Server.Start(port);
            NetManager.instance.InitHttp("http://127.0.0.1:" + port + "/");
            // Register (10006) returns the account id and key that begin game (10010) needs just
            // below.
            SCRegister account = (SCRegister)Ask(10006, new CSRegister { username = "town", password = "pw", deviceKey = "d" });
            SCBeginGame begin = (SCBeginGame)Ask(10010, new CSBeginGame { accountId = account.accountInfo.AccountId, accountKey = account.accountKey, zoneId = 1 });
            // The server was started fresh above, so index 0 is taken as the player this account
            // just created.
            player = server.Data.Players[0];
            // Set before the rename so the next request is made under this player's id.
            NetManager.instance.userId = player.pid;
            Ask(10054, new CSChangePlayerName { randomName = "Ann" });
            // Begin game is asked again so the reply carries the new name "Ann", which the town
            // shows in the first test.
            begin = (SCBeginGame)Ask(10010, new CSBeginGame { accountId = account.accountInfo.AccountId, accountKey = account.accountKey, zoneId = 1 });

            // Pointed at the shared test folder before the cache is cleared and static data
            // loaded.
            Application.persistentDataPath = DataLayerTests.Folder;
            CacheManager.Clear();
            StaticData.ResetSdyncInit();
            // A coroutine needs a MonoBehaviour to run on, hence the throwaway Runner object; the
            // load is fed from the second begin-game reply.
            new GameObject("Init").AddComponent<Runner>().StartCoroutine(StaticData.AsycInitBaseData(begin));
            // The load counts sdyncInitStep down, so 0 means it finished; the UI is built only
            // after that.
            Assert.True(Until(() => StaticData.sdyncInitStep == 0));
            pages = Host.Scene.MakeUI();
        }

        public void Dispose()
        {
            // The network is reset before handlers are dropped and the server stopped.
            NetManager.ResetNet();
            DataMessageTool.CleanAllHandler();
            server.Stop();
        }

        class Runner : MonoBehaviour { }

        static bool Until(Func<bool> condition)
        {
            // Checks the condition once per frame and sleeps 5 ms between frames, which gives the
            // server thread time to answer. It returns false if the condition is still unmet when
            // FramesUntil reaches its 3000 limit.
            return Engine.FramesUntil(() => { if (condition()) return true; Thread.Sleep(5); return false; }, 3000);
        }

        [Fact]
        public void TownShowsThePlayer_LockedModulesHiddenOrRefused_RedPoints_OpenModulesAskTheServer()
        {
            Town town = (Town)pages.OpenPage("Town", string.Empty);
            Engine.Frames(2);
            Assert.Equal(new[] { "Ann", "1" }, new[] { town.mLabelPlayerName.text, town.mLabelPlayerLevel.text });
            // Client gold and ruby must match the server's money and ruby as begin game delivered
            // them.
            Assert.Equal(new[] { player.money, player.ruby }, new[] { StaticData.userData.gold, StaticData.userData.ruby });
            Assert.Null(town.JpPPbtn);

            // Level 1: the arena (from 10) and the guild (from 18) are not shown; enchanting shows but opens at 12.
            Assert.False(town.transform.Find("btns/huanshanlunjian").gameObject.activeSelf);
            Assert.False(town.transform.Find("btns/menpai").gameObject.activeSelf);
            // A locked building still takes the click but raises a MsgBox instead of opening.
            UICamera.Click(town.transform.Find("btns/jinglian").gameObject);
            Assert.Equal("Enchant is locked. Reach Lv 12", GameObject.Find("UI Root").GetComponentInChildren<Com.Cyvenex.H1.MessageBox.MsgBox>().content.text);
            // The box is removed so later Find and click calls do not land on it.
            BoxManager.CleanAllBox();

            // The welcome mail: the server's red point, and the mail building's sprite follows the count.
            Assert.True(Until(() => StaticData.isMainMailShow));
            Assert.False(town.mMail.activeSelf);
            // The sign-in marker only shows a frame after signState reaches 0, hence the extra
            // frame.
            Assert.True(Until(() => StaticData.signState == 0));
            Engine.Frames(1);
            Assert.True(town.mSignIn.activeSelf);

            // At level 25 the guild and the expedition open: each asks the server first.
            StaticData.userData.level = 25;
            // Toggling the town off and on runs its enable callbacks again, now at level 25.
            town.gameObject.SetActive(false);
            town.gameObject.SetActive(true);
            Assert.True(UICamera.Click(town.transform.Find("btns/menpai").gameObject));
            // Waiting for year 1970 is how the test tells the union reply has been applied.
            Assert.True(Until(() => StaticData.unionData.WorshipGetTime.Year == 1970));
            Assert.False(StaticData.unionData.hasUnion);
            Assert.True(UICamera.Click(town.transform.Find("btns/xuezhanwulin").gameObject));
            Assert.True(Until(() => StaticData.expeditionInfo != null));
            // Returns from the expedition page to the town so the next click reaches it.
            pages.Back();

            UICamera.Click(town.transform.Find("btns/jianghu").gameObject);
            Assert.Equal("SelectMap2", pages.CurrentPage.pageName);
        }

        [Fact]
        public void SoulStoneSources_TheStoneHeldOfTheCost_ACopyThatDropsItOpensOnTheMap()
        {
            Page page = pages.OpenPage("SoulStoneDetailWindow", string.Empty);
            SoulStoneDetailWindow window = page.GetComponent<SoulStoneDetailWindow>();
            window.Init(1);
            Assert.Equal("hero_swordsman", window.HeroSkinLabel.GetComponent<UILabel>().text);
            // A full count is written in black. Compare the hero list test, where 0 of 10 shows
            // the held part in red.
            Assert.Equal("[000000]10 / 10[-]", window.m_goNumLabel.GetComponent<UILabel>().text);
            Assert.Equal("Old Bridge", window.m_lstIcons[0].GetComponent<CopyChooseItem>().nameLabel.text);
            Assert.False(window.m_lstIcons[1].activeSelf);

            // Old Bridge is not open yet: a click says so; once open, it opens on the map.
            UICamera.Click(window.m_lstIcons[0]);
            Assert.Equal("SoulStoneDetailWindow", pages.CurrentPage.pageName);
            Assert.Contains(GameObject.Find("UI Root").GetComponentsInChildren<UILabel>(), l => l.text == "This stage is not unlocked yet.");
            // Copy 102 is opened on the client only, by changing its subType; nothing goes to the
            // server.
            StaticData.dictCopyDataDic[102].subType = SubCopyType.NORMAL_COPY_NEW;
            UICamera.Click(window.m_lstIcons[0]);
            Assert.Equal("SelectMap2", pages.CurrentPage.pageName);
            // The map page receives class, chapter, copy 102 and battle 0 as its creation string.
            Assert.Equal("Class=1&Chapter=1&Copy=102&Battle=0", pages.CurrentPage.creatParam);
            pages.CurrentPage.Close();
            // With the map closed, confirm closes the window itself, which leaves no current page.
            UICamera.Click(page.transform.Find("confirm").gameObject);
            Assert.Null(pages.CurrentPage);
        }

        /// <summary>The hero list as the side bar's menu opens it.</summary>
        GameObject HeroList()
        {
            // ShowUI brings up the side bar; missionBtn unfolds its menu, and _menuChilds2 is the
            // entry that opens the hero list.
            pages.ShowUI();
            UICamera.Click(GameObject.Find("SiderBar/missionBtn"));
            UICamera.Click(GameObject.Find("SiderBar/_menuChilds2"));
            Engine.Frames(2);
            return pages.CurrentPage.gameObject;
        }

        [Fact]
        public void HeroList_TheHeroNotHeldShowsItsStones_ItsCellOpensItsSoulStoneWindow()
        {
            HeroList list = HeroList().GetComponent<HeroList>();
            // Held heroes sit under lockObj and heroes not held under lockObjTest, each cell named
            // by hero id; 4 is not held.
            Transform cell = list.transform.Find("GridScrollView/lockObjTest/4");
            Assert.Equal("0/10", cell.Find("stoneLabel").GetComponent<UILabel>().text);
            // Positions are saved before the window opens so the return trip can be checked for
            // moved cells.
            Vector3 owned = list.transform.Find("GridScrollView/lockObj/3").localPosition, locked = cell.localPosition;
            UICamera.Click(cell.gameObject);
            SoulStoneDetailWindow window = pages.CurrentPage.GetComponent<SoulStoneDetailWindow>();
            Assert.Equal("hero_priest", window.HeroSkinLabel.GetComponent<UILabel>().text);
            Assert.Equal("[ff0000]0[-][000000] / 10[-]", window.m_goNumLabel.GetComponent<UILabel>().text);
            Assert.Equal("Old Bridge", window.m_lstIcons[0].GetComponent<CopyChooseItem>().nameLabel.text);

            // Back on the list: the cells where they stood, and the lock marker back in the list.
            UICamera.Click(window.transform.Find("confirm").gameObject);
            Engine.Frames(2);
            Assert.Equal(new[] { owned, locked }, new[] { list.transform.Find("GridScrollView/lockObj/3").localPosition, cell.localPosition });
            Assert.Same(list.GridScrollView.transform, list.lockObjClone.transform.parent);
        }

        [Fact]
        public void HeroDetails_TheArcherAdvancedFromTheHeroList_HisStatsRise()
        {
            // Cell 2 under lockObj opens HeroInfoWindow for the archer.
            UICamera.Click(HeroList().transform.Find("GridScrollView/lockObj/2").gameObject);
            Engine.Frames(3);
            Transform popups = pages.CurrentPage.transform.Find("panel/m_PopupText");
            Assert.True(UICamera.Click(GameObject.Find("HeroInfoWindow/panel/m_goTrainButton")));
            // Three popup labels, one per stat, signal that the advance reply was applied; only
            // then is the server's quality checked.
            Assert.True(Until(() => popups.GetComponentsInChildren<UILabel>().Length == 3));
            Assert.Equal(2, player.heroes[1].qualityId);
            Assert.Equal(new[] { "HP + 45", "Attack + 12", "Defense + 4" }, Array.ConvertAll(popups.GetComponentsInChildren<UILabel>(), l => l.text));
        }

        /// <summary>The bag of GoodType 0 (goods) or 1 (soul stones) as the side bar's menu opens it.</summary>
        Page Bag(int goodType)
        {
            pages.ShowUI();
            UICamera.Click(GameObject.Find("SiderBar/missionBtn"));
            // goodType picks the menu entry: _menuChilds0 for goods, _menuChilds1 for soul stones.
            UICamera.Click(GameObject.Find("SiderBar/_menuChilds" + goodType));
            return pages.CurrentPage;
        }

        [Fact]
        public void ExpPills_FromTheBagsPopup_ATapGivesTheHeroAPill_ClosingSendsThem_TheHeroGrowsOnBothSides_ThePopupShowsTheCountLeft()
        {
            Page bag = Bag(0);
            Assert.Equal(new[] { "1002", "3001" }, Array.ConvertAll(bag.GetComponentsInChildren<Com.Cyvenex.H1.Layer.ItemIcon>(), i => i.name));
            UICamera.Click(bag.transform.Find("grid/3001").gameObject);
            Assert.Equal("[413b3b]Owned:[851f08] 5 [-]pcs", bag.transform.Find("introduce/quality").GetComponent<UILabel>().text);
            Assert.False(bag.transform.Find("introduce/detailsButton").gameObject.activeSelf);
            UICamera.Click(bag.transform.Find("introduce/drinkEXPWaterButton").gameObject);
            ExpHeroListItem[] cells = null;
            Assert.True(Until(() => (cells = pages.CurrentPage.GetComponentsInChildren<ExpHeroListItem>()).Length == 3));
            ExpHeroListItem first = Array.Find(cells, c => c.HeroData.heroId == 1);
            Assert.Equal(new[] { 1, 0 }, new[] { first.heroLevel, first.heroExec });

            // Two taps queue two pills on the client: CountNumber 2, one level gained. The server
            // count stays at 5 because nothing is sent before close.
            UICamera.Click(first.gameObject);
            UICamera.Click(first.gameObject);
            Assert.Equal(2, first.CountNumber);
            Assert.Equal(1, first.AddHeroLevel);
            Assert.Equal(5, player.goods.Find(g => g.goodsId == 3001).num);

            UICamera.Click(pages.CurrentPage.transform.Find("close").gameObject);
            UIHero hero = UIHero.GetHeroById(1);
            Assert.True(Until(() => hero.experience == 200));
            // Two pills took the hero from level 1 with 0 exp to level 2 with 200, so 100 exp
            // each. The count fell from 5 to 3 on both client and server.
            Assert.Equal(new[] { 2, 3, 200, 3 }, new[] { hero.level, StaticData.equipList_Handle[3001].haveCount, player.heroes[0].levelExp, player.goods.Find(g => g.goodsId == 3001).num });
            Assert.True(Until(() => pages.CurrentPage == bag));
            Assert.Equal("[413b3b]Owned:[851f08] 3 [-]pcs", bag.transform.Find("introduce/quality").GetComponent<UILabel>().text);

            // At player level 5 (1300 exp) his Dict_Level row lets the hero grow on.
            StaticData.userData.AddExp(1300);
            UICamera.Click(bag.transform.Find("introduce/drinkEXPWaterButton").gameObject);
            Assert.True(Until(() => (cells = pages.CurrentPage.GetComponentsInChildren<ExpHeroListItem>()).Length == 3));
            first = Array.Find(cells, c => c.HeroData.heroId == 1);
            UICamera.Click(first.gameObject);
            // One tap this time; closing sends it, so exp goes 200 to 300 and the server count 3
            // to 2.
            Assert.Equal(1, first.CountNumber);
            UICamera.Click(pages.CurrentPage.transform.Find("close").gameObject);
            Assert.True(Until(() => hero.experience == 300 && player.goods.Find(g => g.goodsId == 3001).num == 2));
        }

        [Fact]
        public void FragmentBag_ASoulStoneNotAHeldHerosOnly_ItsPopupOpensItsSources()
        {
            // Adds 3 of 2004 and 2 of 2001 client-side; only 2004 must appear in the soul-stone
            // grid.
            StaticData.AddEquipment(new System.Collections.Generic.Dictionary<int, int> { { 2004, 3 }, { 2001, 2 } });
            Page bag = Bag(1);
            Assert.Equal(new[] { "2004" }, Array.ConvertAll(bag.GetComponentsInChildren<Com.Cyvenex.H1.Layer.ItemIcon>(), i => i.name));
            UICamera.Click(bag.transform.Find("grid/2004").gameObject);
            Assert.False(bag.transform.Find("introduce/drinkEXPWaterButton").gameObject.activeSelf);
            Assert.True(UICamera.Click(bag.transform.Find("introduce/detailsButton").gameObject));
            Assert.Equal("Details", pages.CurrentPage.pageName);
            Engine.Frames(2);
            Assert.Equal("[000000]Old Bridge[-]", GameObject.Find("Details/_CopyContainer").GetComponentInChildren<CopyItem>().nameLabel.text);
        }

        [Fact]
        public void ExpPillsStopAtTheLevelHeroesMayReachAtThePlayersLevel()
        {
            // Set on the client only, enough to tap past the cap.
            StaticData.equipList_Handle[3001].haveCount = 60;
            pages.OpenPage("DrinkExpWater", "id=3001");
            ExpHeroListItem[] cells = null;
            Assert.True(Until(() => (cells = pages.CurrentPage.GetComponentsInChildren<ExpHeroListItem>()).Length == 3));
            ExpHeroListItem first = Array.Find(cells, c => c.HeroData.heroId == 1);
            // Of the 60 taps only 55 count: 55 times 100 is the 5500 exp that reaches level 10,
            // nine levels above level 1.
            for (int i = 0; i < 60; i++) UICamera.Click(first.gameObject);
            // The player's level 1 lets heroes reach level 10 (Dict_Level's HeroLevelLimited): 5500 exp.
            Assert.Equal(new[] { 55, 9, 1000 }, new[] { first.CountNumber, first.AddHeroLevel, first.heroExec });
            // LevelFull shows once the cap is reached, and the remaining 5 taps add nothing.
            Assert.True(first.LevelFull.activeSelf);
        }
    }
}
