using System;
using System.Threading;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests
{
    /// <summary>The town hub and what opens from it, with the player as begin game leaves them,
    /// against the stand-in server on a loopback port.</summary>
    [Collection("engine")]
    public class TownTests : IDisposable
    {
        readonly GameServer.Server server;
        readonly GameServer.Player player;
        readonly PageManager pages;

        public TownTests()
        {
            Engine.Clear();
            NetManager.ResetNet();
            BoxManager.CleanAllBox();
            int port = GameStateTests.FreePort();
            server = GameServer.Server.Start(port);
            NetManager.instance.InitHttp("http://127.0.0.1:" + port + "/");
            SCRegister account = (SCRegister)Ask(10006, new CSRegister { username = "town", password = "pw", deviceKey = "d" });
            SCBeginGame begin = (SCBeginGame)Ask(10010, new CSBeginGame { accountId = account.accountInfo.AccountId, accountKey = account.accountKey, zoneId = 1 });
            player = server.Data.Players[0];
            NetManager.instance.userId = player.pid;

            Application.persistentDataPath = DataLayerTests.Folder;
            CacheManager.Clear();
            StaticData.ResetSdyncInit();
            new GameObject("Init").AddComponent<Runner>().StartCoroutine(StaticData.AsycInitBaseData(begin));
            Assert.True(Until(() => StaticData.sdyncInitStep == 0));
            pages = Host.Scene.MakeUI();
        }

        public void Dispose()
        {
            NetManager.ResetNet();
            DataMessageTool.CleanAllHandler();
            server.Stop();
        }

        class Runner : MonoBehaviour { }

        static bool Until(Func<bool> condition)
        {
            return Engine.FramesUntil(() => { if (condition()) return true; Thread.Sleep(5); return false; }, 3000);
        }

        static object Ask(int code, object message)
        {
            bool answered = false;
            object body = null;
            NetManager.instance.SendHttp(code, message, (p, ok) => { answered = true; body = ok ? p.Body : null; }, false);
            Assert.True(Until(() => answered));
            return body;
        }

        [Fact]
        public void ExpPills_ATapGivesTheHeroAPill_ClosingSendsThem_TheHeroGrowsOnBothSides()
        {
            pages.OpenPage("DrinkExpWater", "id=3001");
            ExpHeroListItem[] cells = null;
            Assert.True(Until(() => (cells = pages.CurrentPage.GetComponentsInChildren<ExpHeroListItem>()).Length == 3));
            ExpHeroListItem first = Array.Find(cells, c => c.HeroData.heroId == 1);
            Assert.Equal(new[] { 1, 0 }, new[] { first.heroLevel, first.heroExec });

            UICamera.Click(first.gameObject);
            UICamera.Click(first.gameObject);
            Assert.Equal(2, first.CountNumber);
            Assert.Equal(1, first.AddHeroLevel);
            Assert.Equal(5, player.goods.Find(g => g.goodsId == 3001).num);

            UICamera.Click(pages.CurrentPage.transform.Find("close").gameObject);
            UIHero hero = UIHero.GetHeroById(1);
            Assert.True(Until(() => hero.experience == 200));
            Assert.Equal(new[] { 2, 3, 200, 3 }, new[] { hero.level, StaticData.equipList_Handle[3001].haveCount, player.heroes[0].levelExp, player.goods.Find(g => g.goodsId == 3001).num });
            Assert.True(Until(() => pages.CurrentPage == null));
        }
    }
}
