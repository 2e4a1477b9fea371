/*
 * Exercises the UI layer and the pages built from their layouts: option-string parsing, message
 * boxes, the page stack and its repeat rule, and the hero, side-bar, item-source and field-guide
 * pages. Most pages read StaticData, so tests fill it first with the Heroes helpers. Tests that
 * talk to the server start a GameServer on a free port, point NetManager at it, and wait with Ask
 * or Until while frames are pumped. Each server test stops the server and resets the net layer in
 * a finally block so the next test starts clean.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.MessageBox;
using NetWork.Layer;
using UI;
using UnityEngine;
using Xunit;
using DbHero = Com.Cyvenex.H1.DbModel.InstPlayerHero;

namespace H1.Tests
{
    /// <summary>The UI framework and its pages, opened from their shipped layouts on the engine stand-in.</summary>
    [Collection("engine")]
    public class UiTests
    {
        /// <summary>
        /// Rebuilt for every test by the constructor, since xUnit makes a new instance per test.
        /// </summary>
        readonly PageManager pages;

        public UiTests()
        {
            // Engine objects and message boxes are static, so they are cleared before the UI is
            // built again.
            Engine.Clear();
            BoxManager.CleanAllBox();
            pages = Host.Scene.MakeUI();
        }

        /// <summary>
        /// Collects every live component of type T under UI Root, so tests can find boxes and
        /// labels without knowing their paths.
        /// </summary>
        static T[] Live<T>() where T : Component { return GameObject.Find("UI Root").GetComponentsInChildren<T>(); }

        [Fact]
        public void OptionStringGivesOneDictionary()
        {
            // Worked: the string splits on '&'; the empty segment is skipped, c has no '=' and
            // maps to "", b splits only at its first '=', and the later a=2 overwrites a=1,
            // leaving three keys.
            Dictionary<string, string> o = Page.ParseOptString("a=1&b=x=y&&c&a=2");
            Assert.Equal(3, o.Count);
            Assert.Equal("2", o["a"]);
            Assert.Equal("x=y", o["b"]);
            Assert.Equal("", o["c"]);
            // An empty string yields an empty dictionary, not one with an empty key.
            Assert.Empty(Page.ParseOptString(string.Empty));
        }

        [Fact]
        public void MessageBoxesAnswerTheirOwnButtonsAndClose()
        {
            List<string> heard = new List<string>();
            BoxManager.CreateMessageBoxWithCofirmAndCancelButton("first?", ok => heard.Add("first " + ok));
            BoxManager.CreateMessageBoxWithCofirmAndCancelButton("second?", "yes", "no", ok => heard.Add("second " + ok));
            // Boxes come back in creation order, which the indexing below relies on.
            MsgBox[] boxes = Live<MsgBox>();
            Assert.Equal(new[] { "first?", "second?" }, System.Array.ConvertAll(boxes, b => b.content.text));
            // The second box takes its own confirm text.
            Assert.Equal("yes", boxes[1].confirmLabel.text);

            // Click returns whether the button was hit; the frame after it lets the box close.
            Assert.True(UICamera.Click(boxes[1].confirm));
            Engine.Frames(1);
            // Only the clicked box's callback runs, with true for confirm.
            Assert.Equal(new[] { "second True" }, heard.ToArray());
            Assert.Single(Live<MsgBox>());

            // Cancel passes false, and the first box closes independently of the second.
            UICamera.Click(boxes[0].cancel);
            Engine.Frames(1);
            Assert.Equal(new[] { "second True", "first False" }, heard.ToArray());
            Assert.Empty(Live<MsgBox>());

            BoxManager.CreateMsgBox("note");
            // A plain message box has no cancel button.
            Assert.False(Live<MsgBox>()[0].cancel.activeSelf);
            BoxManager.CleanAllBox();
            // The boxes are gone one frame after CleanAllBox.
            Engine.Frames(1);
            Assert.Empty(Live<MsgBox>());
        }

        /// <summary>
        /// Records each lifecycle call the page manager makes, with the page name and options, so
        /// the order of calls can be asserted; log is static and shared by every LogPage, so the
        /// test clears it first.
        /// </summary>
        public class LogPage : Page
        {
            public static List<string> log = new List<string>();
            protected override void DoOpen() { log.Add(pageName + " open " + creatParam); }
            protected override void DoClose() { log.Add(pageName + " close"); }
            /// <summary>
            /// Reads x from options, so it is only reached when the reopening option string
            /// contains x.
            /// </summary>
            public override void DoReopen() { log.Add(pageName + " reopen " + options["x"]); }
            /// <summary>
            /// The seen=1 written here shows which options were saved while the page was covered.
            /// </summary>
            protected override void SaveOptString() { options["seen"] = "1"; }
            public override void OnCoverPageRemove() { log.Add(pageName + " uncovered"); }
        }

        [Fact]
        public void PagesStackByTheirRepeatRuleAndComeBackAsTheyWere()
        {
            // A throwaway resource folder with a UI subfolder and a page table lets the test
            // define its own two pages.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "h1-pages-" + System.Guid.NewGuid());
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(dir, "UI"));
            // The table is tab-separated with a header row: Hub has repeat 0 and List has repeat
            // 1.
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "pageinfo.txt"), "id\tname\trepeat\n1\tHub\t0\n2\tList\t1\n");
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "UI", "Hub.prefab"), "Hub LogPage\n");
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "UI", "List.prefab"), "List LogPage\n");
            // The real root is kept and restored in finally, and the page table cache is nulled
            // again there, so later tests load the shipped layouts.
            string root = Resources.root;
            Resources.root = dir;
            pages.siderBar = null;
            // Nulling dicDict makes the page table load again from the new root.
            PageInfoTools.dicDict = null;
            LogPage.log.Clear();
            try
            {
                Page hub = pages.OpenPage("Hub", "");
                Page list1 = pages.OpenPage("List", "tab=1");
                pages.OpenPage("List", "tab=2");
                // Repeat 1 lets List be stacked twice, and every page under the top one is hidden.
                Assert.Equal(new[] { "Hub", "List", "List" }, pages.PageNames.ToArray());
                Assert.False(hub.gameObject.activeInHierarchy);
                Assert.False(list1.gameObject.activeInHierarchy);
                // Being covered saved list1's options, which added seen.
                Assert.Equal("1", list1.options["seen"]);
                Assert.Equal("UI Root", pages.CurrentPage.transform.parent.name);

                pages.CurrentPage.Close();
                // Closing the top page makes the previous List current and active again, logging
                // close then uncovered.
                Assert.Same(list1, pages.CurrentPage);
                Assert.True(list1.gameObject.activeInHierarchy);

                // Hub has repeat 0, so opening it returns the existing instance and drops the
                // pages above it, closing list1; the new option x=9 reaches DoReopen.
                Assert.Same(hub, pages.OpenPage("Hub", "x=9"));
                Assert.Equal(new[] { "Hub" }, pages.PageNames.ToArray());
                Assert.True(hub.gameObject.activeInHierarchy);
                // Hub's open logs an empty param, since it was opened with "".
                Assert.Equal(new[] { "Hub open ", "List open tab=1", "List open tab=2", "List close", "List uncovered", "List close", "Hub reopen 9" }, LogPage.log.ToArray());

                pages.OpenPage("List", "tab=3");
                // Entering battle takes the pages down, and a frame later none is current.
                pages.ChangeToBattle();
                Engine.Frames(1);
                Assert.Null(pages.CurrentPage);
                // Coming back with false rebuilds the top page, whose creation string is its old
                // one with the saved seen=1 appended.
                pages.ChangeUIBack(false);
                Assert.Equal("List open tab=3&seen=1", LogPage.log[LogPage.log.Count - 1]);
                pages.ChangeUIBack(true);
                // Coming back with true leaves Hub as the only page.
                Assert.Equal(new[] { "Hub" }, pages.PageNames.ToArray());
            }
            finally
            {
                Resources.root = root;
                PageInfoTools.dicDict = null;
            }
        }

        [Fact]
        public void APageWithoutLayoutIsNotOpened()
        {
            // A name with no layout gives null and leaves the stack empty.
            Assert.Null(pages.OpenPage("NoSuchPage", "a=1"));
            Assert.Null(pages.CurrentPage);
            Assert.Empty(pages.PageNames);
        }
    
        /// <summary>Sends msg through the net layer on the frame loop; gives (reply, success).</summary>
        static (object, bool) Ask(int code, object msg)
        {
            bool done = false, ok = false; object body = null;
            NetManager.instance.SendHttp(code, msg, (p, success) => { done = true; ok = success; body = p.Body; });
            // The callback is awaited over frames, up to FramesUntil's limit of 2000; on a
            // time-out the result is (null, false).
            Engine.FramesUntil(() => { if (done) return true; System.Threading.Thread.Sleep(5); return false; }, 2000);
            return (body, ok);
        }

        [Fact]
        public void HeroRequestsUseWhatTheirRulesNeedAndAreRefusedWithout()
        {
            // Binding port 0 lets the OS pick a free port, which is read and then released for the
            // server to take.
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start(); int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
            GameServer.Server server = GameServer.Server.Start(port);
            try
            {
                NetManager.ResetNet();
                // The player is created directly in the server's data, without any register or
                // begin-game request.
                GameServer.Player player = server.Data.NewPlayer(new GameServer.Account { id = 1 }, 1);
                NetManager.instance.InitHttp("http://127.0.0.1:" + port + "/");
                NetManager.instance.userId = player.pid;
                GameServer.Hero h1 = player.heroes[0], h2 = player.heroes[1];

                // Advancing hero 1 uses up its worn equipment: quality rises to 2 and equips ends
                // empty.
                Assert.True(Ask(10020, new CSAdvanceHero { heroId = 1 }).Item2);
                Assert.Equal(2, h1.qualityId);
                Assert.Empty(h1.equips);
                h2.equips.Clear();
                // Without equipment, hero 2's advance is refused and its quality stays 1.
                Assert.False(Ask(10020, new CSAdvanceHero { heroId = 2 }).Item2);
                Assert.Equal(1, h2.qualityId);

                // Evolving is refused until stones are granted through CSAddObject, and then it
                // succeeds.
                Assert.False(Ask(10022, new CSEvolvementHero { heroId = 2 }).Item2);
                Assert.True(Ask(10060, new CSAddObject { classId = 2, objecId = 2002, valNum = 7 }).Item2);
                Assert.True(Ask(10022, new CSEvolvementHero { heroId = 2 }).Item2);
                // Evolution raised the star to 2 and spent all of the player's money.
                Assert.Equal(new[] { 2, 2, 0 }, new[] { h2.starId, h2.soulStone, player.money });

                CSAddExpToHero pills = new CSAddExpToHero { goodsId = 3001 };
                pills.item.Add(new AddExpToHeroItem { heroId = 1, goodsNum = 2 });
                pills.item.Add(new AddExpToHeroItem { heroId = 2, goodsNum = 1 });
                Assert.True(Ask(10024, pills).Item2);
                // Worked: 2 pills give 200 exp and 1 gives 100; the three used leave 2 of goods
                // 3001.
                Assert.Equal(new[] { 200, 100, 2 }, new[] { h1.levelExp, h2.levelExp, player.goods.Find(g => g.goodsId == 3001).num });
                // Sending the same request again asks for 3 pills when 2 remain, so it is refused.
                Assert.False(Ask(10024, pills).Item2);
            }
            finally { server.Stop(); NetManager.ResetNet(); }
        }
    
        /// <summary>The player's heroes as begin game leaves them in StaticData: id, quality, star.</summary>
        static void Heroes(params int[][] owned) { Heroes(new List<Com.Cyvenex.H1.DbModel.InstHeroEquip>(), owned); }

        /// <summary>
        /// Sets up client state only: a fresh cache, a user with 5000 gold and a user guide, and
        /// one DbHero per [id, quality, star] triple with 12 soul stones each; StaticData then
        /// builds its hero data with the given worn equipment and no skills.
        /// </summary>
        static void Heroes(List<Com.Cyvenex.H1.DbModel.InstHeroEquip> worn, params int[][] owned)
        {
            Application.persistentDataPath = DataLayerTests.Folder;
            CacheManager.Clear();
            StaticData.userData = new UserData { gold = 5000, userguide = new UIUserGuide(0, 0, 0, 0) };
            List<DbHero> heroes = new List<DbHero>();
            foreach (int[] h in owned) heroes.Add(new DbHero { HeroId = h[0], QuailtyId = h[1], StarId = h[2], SoulStone = 12 });
            StaticData.InitInstHeroData(heroes, worn, new List<Com.Cyvenex.H1.DbModel.InstHeroSkill>());
        }

        static string[] Cells(string grid)
        {
            List<string> names = new List<string>();
            // Direct children of the grid, in sibling order.
            foreach (Transform t in GameObject.Find("HeroList/GridScrollView/" + grid).transform) names.Add(t.name);
            return names.ToArray();
        }

        [Fact]
        public void HeroListShowsOwnedHeroesByRankThenTheOthers_TabsFilterByRow()
        {
            // Hero 1 at star 1 and hero 3 at star 2 are owned.
            Heroes(new[] { 1, 1, 1 }, new[] { 3, 1, 2 });
            pages.OpenPage("HeroList", "subPage=0&offset=0");
            Engine.Frames(2);
            // Worked: both heroes have quality 1, so hero 3's higher star puts it first; heroes 2
            // and 4 are not owned and go to the second grid.
            Assert.Equal(new[] { "3", "1" }, Cells("lockObj"));
            Assert.Equal(new[] { "2", "4" }, Cells("lockObjTest"));
            // The sorted owned ids are also kept in StaticData.
            Assert.Equal(new List<int> { 3, 1 }, StaticData.Board_Hero_ListSort);
            Assert.Equal("0/10", GameObject.Find("HeroList/GridScrollView/lockObjTest/2/stoneLabel").GetComponent<UILabel>().text);

            UICamera.Click(GameObject.Find("HeroList/tabs/1"));
            // Tab 1 keeps hero 1 alone and tab 2 keeps hero 2 alone; each tab filters both grids.
            Assert.Equal(new[] { "1" }, Cells("lockObj"));
            Assert.Empty(Cells("lockObjTest"));
            UICamera.Click(GameObject.Find("HeroList/tabs/2"));
            Assert.Empty(Cells("lockObj"));
            Assert.Equal(new[] { "2" }, Cells("lockObjTest"));
        }
    
        static bool Until(System.Func<bool> condition)
        {
            // Pumps frames, sleeping 5 ms between checks, until the condition holds or
            // FramesUntil's limit of 3000 runs out.
            return Engine.FramesUntil(() => { if (condition()) return true; System.Threading.Thread.Sleep(5); return false; }, 3000);
        }

        [Fact]
        public void HeroDetailsAdvanceAndEvolveThroughTheServer_AnAdvanceWithoutItsGoodsIsRefused()
        {
            int port = GameStateTests.FreePort();
            GameServer.Server server = GameServer.Server.Start(port);
            try
            {
                GameServer.Player player = server.Data.NewPlayer(new GameServer.Account { id = 1 }, 1);
                // On the server, money covers the evolve cost, and hero 2 has no equipment, so its
                // advance will be refused.
                player.money = 5000;
                player.heroes[1].equips.Clear();
                NetManager.instance.InitHttp("http://127.0.0.1:" + port + "/");
                NetManager.instance.userId = player.pid;
                // Both heroes wear equipment on the client, so the refusal for hero 2 comes from
                // the server.
                var worn = new List<Com.Cyvenex.H1.DbModel.InstHeroEquip> {
                    new Com.Cyvenex.H1.DbModel.InstHeroEquip { HeroId = 1, GoodsId = 1001, EquipPosition = 1 },
                    new Com.Cyvenex.H1.DbModel.InstHeroEquip { HeroId = 2, GoodsId = 1002, EquipPosition = 1 } };
                Heroes(worn, new[] { 1, 1, 1 }, new[] { 2, 1, 1 });
                UIHero h1 = UIHero.GetHeroById(1), h2 = UIHero.GetHeroById(2);

                pages.OpenPage("HeroInfoWindow", "heroid=1");
                Engine.Frames(3);
                Assert.Equal("hero_swordsman", GameObject.Find("HeroInfoWindow/panel/m_scHeroFrame/nameLabel").GetComponent<UILabel>().text);
                Assert.True(UICamera.Click(GameObject.Find("HeroInfoWindow/panel/m_goTrainButton")));
                // Quality must reach 2 on both the client and the server.
                Assert.True(Until(() => h1.quality == 2 && player.heroes[0].qualityId == 2));
                Assert.True(Until(() => GameObject.Find("HeroInfoWindow/panel/m_scHeroFrame/advanceLabel").GetComponent<UILabel>().text == "+2"));

                // Evolving first asks for confirmation in a message box.
                UICamera.Click(GameObject.Find("HeroInfoWindow/panel/m_goSoulStone"));
                MsgBox box = Live<MsgBox>()[0];
                UICamera.Click(box.confirm);
                Assert.True(Until(() => h1.star == 2));
                // Worked: gold falls from the helper's 5000 to 4000, and the client's stone count
                // is 2, as it is on the server.
                Assert.Equal(new[] { 2, 2, 4000 }, new[] { player.heroes[0].starId, h1.stone, StaticData.userData.gold });
                Engine.Frames(2);
                Assert.True(GameObject.Find("HeroInfoWindow/panel/m_scHeroStarLevel/stars1").activeSelf);

                pages.CurrentPage.Close();
                pages.OpenPage("HeroInfoWindow", "heroid=2");
                Engine.Frames(3);
                GameObject soul = GameObject.Find("HeroInfoWindow/panel/m_goSoulStone");
                Assert.True(UICamera.Click(GameObject.Find("HeroInfoWindow/panel/m_goTrainButton")));
                // The soul-stone button is disabled while the advance request is out and enabled
                // again when the refusal arrives.
                Assert.False(soul.GetComponent<BoxCollider>().enabled);
                Assert.True(Until(() => soul.GetComponent<BoxCollider>().enabled));
                // Quality is unchanged on both sides.
                Assert.Equal(1, h2.quality);
                Assert.Equal(1, player.heroes[1].qualityId);
            }
            finally { server.Stop(); NetManager.ResetNet(); }
        }
    
        [Fact]
        public void SideBarMenuOpensThePagesAndShowsTheRedPointTheServerReports()
        {
            int port = GameStateTests.FreePort();
            GameServer.Server server = GameServer.Server.Start(port);
            try
            {
                GameServer.Player player = server.Data.NewPlayer(new GameServer.Account { id = 1 }, 1);
                NetManager.instance.InitHttp("http://127.0.0.1:" + port + "/");
                NetManager.instance.userId = player.pid;
                Heroes(new[] { 1, 1, 1 });
                // Only the side bar's tag handler is registered, and its changed-tag set is
                // emptied, so tags from earlier tests cannot light the tip.
                DataMessageTool.CleanAllHandler();
                DataMessageTool.AddHandler(DataMessage.TAG_CHANGE, PopupMenu.OnTagChangeHandler);
                PopupMenu.changedTags.Clear();
                SiderBar bar = pages.siderBar.GetComponent<SiderBar>();
                bar.Show();
                Engine.Frames(1);
                GameObject tip = bar.transform.Find("missionBtn/_listNum").gameObject;
                // No red point shows before the server is asked.
                Assert.False(tip.activeSelf);

                // Asks the server which red points to show; the welcome mail makes isMainMailShow
                // true.
                RedPointDisplay.InquiryDisplayRedPoint();
                Assert.True(Until(() => StaticData.isMainMailShow));
                Engine.Frames(1);
                // One frame later, the tip on the menu button appears.
                Assert.True(tip.activeSelf);

                UICamera.Click(GameObject.Find("SiderBar/missionBtn"));
                Assert.True(bar.IsOpen());
                Engine.Frames(1);
                // Opening the menu hides the tip.
                Assert.False(tip.activeSelf);
                Assert.True(UICamera.Click(GameObject.Find("SiderBar/_menuChilds2")));
                Assert.Equal("HeroList", pages.CurrentPage.pageName);
                Assert.False(bar.IsOpen());
                // Choosing an entry closes the menu and hides its children.
                Assert.False(GameObject.Find("UI Root/SiderBar").transform.Find("_menuChilds2").gameObject.activeSelf);
            }
            finally { server.Stop(); NetManager.ResetNet(); DataMessageTool.CleanAllHandler(); }
        }
    
        static string[] Labels(string path)
        {
            List<string> texts = new List<string>();
            // Only labels named nameLabel are collected, in hierarchy order.
            foreach (UILabel l in GameObject.Find(path).GetComponentsInChildren<UILabel>()) if (l.name == "nameLabel") texts.Add(l.text);
            return texts.ToArray();
        }

        [Fact]
        public void ItemSourcesListTheHeroesThatNeedItTheCopiesThatDropItAndWhatItMakes()
        {
            Heroes(new[] { 1, 1, 1 });
            // Copies and equipment are loaded so the sources page can list where items drop and
            // what they make.
            StaticData.InitCopys(new List<Com.Cyvenex.H1.DbModel.InstPlayerCopy>(), true);
            StaticData.InitEquips();
            pages.OpenPage("Details", "id=1001&quality=1&icon=equip_1001");
            Engine.Frames(2);
            // Item 1001 is needed by two heroes, drops in one copy, and makes nothing.
            Assert.Equal(new[] { "[000000]hero_swordsman", "[000000]hero_mage" }, Labels("Details/_HerolistContainer"));
            Assert.Equal(new[] { "[000000]Forest Road[-]" }, Labels("Details/_CopyContainer"));
            Assert.Empty(Labels("Details/_EquipmentContainer"));

            // A second Details page is stacked on the first.
            pages.OpenPage("Details", "id=4001&quality=1&icon=equip_4001");
            Engine.Frames(2);
            // Item 4001 makes one piece of equipment, and no hero needs it.
            Assert.Single(Labels("Details/_EquipmentContainer"));
            Assert.Empty(Labels("Details/_HerolistContainer"));
            GameObject icon = GameObject.Find("Details/_EquipmentContainer").GetComponentInChildren<Com.Cyvenex.H1.Layer.ItemIcon>().gameObject;
            // The description popup for equipment 1001 shows its name as the title; it is hidden
            // again before the page is closed.
            DescManager.Instance.CallItemDesc(icon.transform, Vector3.zero, UIEquipment.GetEquipById(1001));
            Assert.Equal(UIEquipment.GetEquipById(1001).name, GameObject.Find("Desc/itemDesc/LBTitle").GetComponent<UILabel>().text);
            DescManager.Instance.HideDesc();
            UICamera.Click(GameObject.Find("Details/close"));
            // Forty frames are pumped after the close click before the stack is read.
            Engine.Frames(40);
            Assert.Equal(new[] { "Details" }, pages.PageNames.ToArray());
            // The first Details page is current again, with its original option string.
            Assert.Equal("id=1001&quality=1&icon=equip_1001", pages.CurrentPage.creatParam);
        }
    
        [Fact]
        public void FieldGuideListsEquipmentByLevel_ATabListsWhatAddsToItsAttribute()
        {
            Heroes(new[] { 1, 1, 1 });
            StaticData.InitCopys(new List<Com.Cyvenex.H1.DbModel.InstPlayerCopy>(), true);
            StaticData.InitEquips();
            // The level is set to 1 because the field guide's listing is checked against that
            // player level.
            StaticData.userData.level = 1;
            pages.OpenPage("FieldGuide", "");
            Engine.Frames(3);
            UILabel name0 = GameObject.Find("FieldGuide/cells/Goods View 1-1/playActionObject0/itemName0").GetComponent<UILabel>();
            UILabel name1 = GameObject.Find("FieldGuide/cells/Goods View 1-2/playActionObject1/itemName1").GetComponent<UILabel>();
            Assert.Equal("Iron Sword", name0.text);
            Assert.StartsWith("Lv.5 ", name1.text);
            // All the listed equipment fits on one page.
            Assert.Equal("1/1", GameObject.Find("FieldGuide/currentPageNumber").GetComponent<UILabel>().text);

            UICamera.Click(GameObject.Find("FieldGuide/tabs/R-2-Armor"));
            Engine.Frames(3);
            Assert.Equal("Lv.5 ", name0.text.Substring(0, 5));
            // In the armor tab only one item remains, so the second cell is hidden; the first
            // cell's name now begins with its level.
            Assert.False(name1.gameObject.activeSelf);
        }
    }
}
