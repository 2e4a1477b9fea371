using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.MessageBox;
using NetWork.Layer;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests
{
    /// <summary>The UI framework and its pages, opened from their shipped layouts on the engine stand-in.</summary>
    [Collection("engine")]
    public class UiTests
    {
        readonly PageManager pages;

        public UiTests()
        {
            Engine.Clear();
            BoxManager.CleanAllBox();
            pages = Host.Scene.MakeUI();
        }

        static T[] Live<T>() where T : Component { return GameObject.Find("UI Root").GetComponentsInChildren<T>(); }

        [Fact]
        public void OptionStringGivesOneDictionary()
        {
            Dictionary<string, string> o = Page.ParseOptString("a=1&b=x=y&&c&a=2");
            Assert.Equal(3, o.Count);
            Assert.Equal("2", o["a"]);
            Assert.Equal("x=y", o["b"]);
            Assert.Equal("", o["c"]);
            Assert.Empty(Page.ParseOptString(string.Empty));
        }

        [Fact]
        public void MessageBoxesAnswerTheirOwnButtonsAndClose()
        {
            List<string> heard = new List<string>();
            BoxManager.CreateMessageBoxWithCofirmAndCancelButton("first?", ok => heard.Add("first " + ok));
            BoxManager.CreateMessageBoxWithCofirmAndCancelButton("second?", "yes", "no", ok => heard.Add("second " + ok));
            MsgBox[] boxes = Live<MsgBox>();
            Assert.Equal(new[] { "first?", "second?" }, System.Array.ConvertAll(boxes, b => b.content.text));
            Assert.Equal("yes", boxes[1].confirmLabel.text);

            Assert.True(UICamera.Click(boxes[1].confirm));
            Engine.Frames(1);
            Assert.Equal(new[] { "second True" }, heard.ToArray());
            Assert.Single(Live<MsgBox>());

            UICamera.Click(boxes[0].cancel);
            Engine.Frames(1);
            Assert.Equal(new[] { "second True", "first False" }, heard.ToArray());
            Assert.Empty(Live<MsgBox>());

            BoxManager.CreateMsgBox("note");
            Assert.False(Live<MsgBox>()[0].cancel.activeSelf);
            BoxManager.CleanAllBox();
            Engine.Frames(1);
            Assert.Empty(Live<MsgBox>());
        }

        public class LogPage : Page
        {
            public static List<string> log = new List<string>();
            protected override void DoOpen() { log.Add(pageName + " open " + creatParam); }
            protected override void DoClose() { log.Add(pageName + " close"); }
            public override void DoReopen() { log.Add(pageName + " reopen " + options["x"]); }
            protected override void SaveOptString() { options["seen"] = "1"; }
            public override void OnCoverPageRemove() { log.Add(pageName + " uncovered"); }
        }

        [Fact]
        public void PagesStackByTheirRepeatRuleAndComeBackAsTheyWere()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "h1-pages-" + System.Guid.NewGuid());
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(dir, "UI"));
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "pageinfo.txt"), "id\tname\trepeat\n1\tHub\t0\n2\tList\t1\n");
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "UI", "Hub.prefab"), "Hub LogPage\n");
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "UI", "List.prefab"), "List LogPage\n");
            string root = Resources.root;
            Resources.root = dir;
            PageInfoTools.dicDict = null;
            LogPage.log.Clear();
            try
            {
                Page hub = pages.OpenPage("Hub", "");
                Page list1 = pages.OpenPage("List", "tab=1");
                pages.OpenPage("List", "tab=2");
                Assert.Equal(new[] { "Hub", "List", "List" }, pages.PageNames.ToArray());
                Assert.False(hub.gameObject.activeInHierarchy);
                Assert.False(list1.gameObject.activeInHierarchy);
                Assert.Equal("1", list1.options["seen"]);
                Assert.Equal("UI Root", pages.CurrentPage.transform.parent.name);

                pages.CurrentPage.Close();
                Assert.Same(list1, pages.CurrentPage);
                Assert.True(list1.gameObject.activeInHierarchy);

                Assert.Same(hub, pages.OpenPage("Hub", "x=9"));
                Assert.Equal(new[] { "Hub" }, pages.PageNames.ToArray());
                Assert.True(hub.gameObject.activeInHierarchy);
                Assert.Equal(new[] { "Hub open ", "List open tab=1", "List open tab=2", "List close", "List uncovered", "List close", "Hub reopen 9" }, LogPage.log.ToArray());

                pages.OpenPage("List", "tab=3");
                pages.ChangeToBattle();
                Engine.Frames(1);
                Assert.Null(pages.CurrentPage);
                pages.ChangeUIBack(false);
                Assert.Equal("List open tab=3&seen=1", LogPage.log[LogPage.log.Count - 1]);
                pages.ChangeUIBack(true);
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
            Assert.Null(pages.OpenPage("NoSuchPage", "a=1"));
            Assert.Null(pages.CurrentPage);
            Assert.Empty(pages.PageNames);
        }
    
        /// <summary>Sends msg through the net layer on the frame loop; gives (reply, success).</summary>
        static (object, bool) Ask(int code, object msg)
        {
            bool done = false, ok = false; object body = null;
            NetManager.instance.SendHttp(code, msg, (p, success) => { done = true; ok = success; body = p.Body; });
            Engine.FramesUntil(() => { if (done) return true; System.Threading.Thread.Sleep(5); return false; }, 2000);
            return (body, ok);
        }

        [Fact]
        public void HeroRequestsUseWhatTheirRulesNeedAndAreRefusedWithout()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start(); int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
            GameServer.Server server = GameServer.Server.Start(port);
            try
            {
                NetManager.ResetNet();
                GameServer.Player player = server.Data.NewPlayer(new GameServer.Account { id = 1 }, 1);
                NetManager.instance.InitHttp("http://127.0.0.1:" + port + "/");
                NetManager.instance.userId = player.pid;
                GameServer.Hero h1 = player.heroes[0], h2 = player.heroes[1];

                Assert.True(Ask(10020, new CSAdvanceHero { heroId = 1 }).Item2);
                Assert.Equal(2, h1.qualityId);
                Assert.Empty(h1.equips);
                h2.equips.Clear();
                Assert.False(Ask(10020, new CSAdvanceHero { heroId = 2 }).Item2);
                Assert.Equal(1, h2.qualityId);

                Assert.False(Ask(10022, new CSEvolvementHero { heroId = 2 }).Item2);
                h2.soulStone = 12;
                Assert.True(Ask(10022, new CSEvolvementHero { heroId = 2 }).Item2);
                Assert.Equal(new[] { 2, 2, 0 }, new[] { h2.starId, h2.soulStone, player.money });

                CSAddExpToHero pills = new CSAddExpToHero { goodsId = 3001 };
                pills.item.Add(new AddExpToHeroItem { heroId = 1, goodsNum = 2 });
                pills.item.Add(new AddExpToHeroItem { heroId = 2, goodsNum = 1 });
                Assert.True(Ask(10024, pills).Item2);
                Assert.Equal(new[] { 200, 100, 2 }, new[] { h1.levelExp, h2.levelExp, player.goods.Find(g => g.goodsId == 3001).num });
                Assert.False(Ask(10024, pills).Item2);
            }
            finally { server.Stop(); NetManager.ResetNet(); }
        }
    }
}
