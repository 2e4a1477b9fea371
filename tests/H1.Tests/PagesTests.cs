using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UnityEngine;
using Xunit;

namespace H1.Tests
{
    /// <summary>The other pages (mail, sign-in, treasure box, level gifts, exchange code, team name,
    /// head picture, user settings) against the stand-in server on a loopback port.</summary>
    [Collection("engine")]
    public class PagesTests : IDisposable
    {
        readonly GameServer.Server server;
        readonly GameServer.Player player;

        public PagesTests()
        {
            Engine.Clear();
            NetManager.ResetNet();
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = GameServer.Server.Start(port);
            NetManager.instance.InitHttp("http://127.0.0.1:" + port + "/");
            SCRegister account = (SCRegister)Ask(10006, new CSRegister { username = "pat", password = "pw", deviceKey = "d" });
            Ask(10010, new CSBeginGame { accountId = account.accountInfo.AccountId, accountKey = account.accountKey, zoneId = 1 });
            player = server.Data.Players[0];
            NetManager.instance.userId = player.pid;
        }

        public void Dispose()
        {
            NetManager.ResetNet();
            server.Stop();
        }

        static bool Until(Func<bool> condition)
        {
            return Engine.FramesUntil(() => { if (condition()) return true; Thread.Sleep(5); return false; }, 2000);
        }

        /// <summary>Sends through the client's net layer and runs frames until the answer: its body, or null when refused.</summary>
        static object Ask(int code, object message)
        {
            bool answered = false;
            object body = null;
            NetManager.instance.SendHttp(code, message, (p, ok) => { answered = true; body = ok ? p.Body : null; }, false);
            Assert.True(Until(() => answered));
            return body;
        }

        [Fact]
        public void TreasureBox_ListTheBoxes_OpenOneFreeThenPaid_SeeTheResults()
        {
            Host.Scene.MakeUI().OpenPage("TreasureBox", string.Empty);
            GUI.Click(50, 250);
            Assert.True(Until(() => GUI.Drawn.Exists(t => t.Contains("Box ID1"))));
            Assert.Contains(" FREE COUNT 1", GUI.Drawn.Find(t => t.Contains("Box ID1")));

            GUI.Type(150, 310, "1");
            GUI.Type(150, 340, "1");
            GUI.Click(150, 250);
            Assert.True(Until(() => GUI.Drawn.Exists(t => t.Contains("RESULT CLASS ID"))));
            int money = player.money;
            GUI.Click(150, 250);
            Assert.True(Until(() => player.money != money));
            Assert.True(Until(() => GUI.Drawn.Exists(t => t.Contains("RESULT CLASS ID"))));
            Assert.True(player.money == money - 100 || player.money == money - 50);
        }

        [Fact]
        public void ServerRules_AnnexOnce_GiftBitsAndLevel_CodeOnce_NameAndPictureChecked()
        {
            GameServer.Mail mail = player.mails[0];
            int money = player.money;
            Assert.NotNull(Ask(10074, new CSGetMailAccessory { PMId = mail.id }));
            Assert.Equal(money + 100, player.money);
            Assert.Equal(2, player.goods.Find(g => g.goodsId == 3001).num - 5);
            Assert.Null(Ask(10074, new CSGetMailAccessory { PMId = mail.id }));
            Assert.Equal(money + 100, player.money);

            SCAskLevGiftReward gifts = (SCAskLevGiftReward)Ask(10198, new CSAskLevGiftReward());
            Assert.Equal("1|5", gifts.LevGiftStr);
            Assert.Equal(0, gifts.extProp.PropNumber);
            Assert.Null(Ask(10200, new CSGetLevReward { levId = 5 }));
            SCGetLevReward got = (SCGetLevReward)Ask(10200, new CSGetLevReward { levId = 1 });
            Assert.Equal(1, got.extProp.PropNumber);
            Assert.Null(Ask(10200, new CSGetLevReward { levId = 1 }));

            Assert.Null(Ask(10156, new CSUseActiveCode { codeNum = "NOPE" }));
            Assert.Equal(4, ((SCUseActiveCode)Ask(10156, new CSUseActiveCode { codeNum = "WELCOME2024" })).itemList.Count);
            Assert.Null(Ask(10156, new CSUseActiveCode { codeNum = "WELCOME2024" }));

            Assert.Null(Ask(10054, new CSChangePlayerName { randomName = "" }));
            Assert.NotNull(Ask(10054, new CSChangePlayerName { randomName = "Blue Team" }));
            Assert.Equal("Blue Team", player.nickName);
            Assert.Null(Ask(10055, new CSChanageHeadPoto { HPId = 999 }));
        }

        [Fact]
        public void ServerRules_BoxFreeThenPaid_ShortRefused_SignInDoubledForVipOnce()
        {
            SCAskBoxList boxes = (SCAskBoxList)Ask(10110, new CSAskBoxList());
            Assert.Equal(new[] { 1, 0 }, boxes.boxes.ConvertAll(b => b.FreeCount).ToArray());
            int money = player.money;
            Assert.Single(((SCGamble)Ask(10112, new CSGamble { BTId = 1, times = 1 })).itemList);
            int won = player.money - money;
            Assert.True(won == 0 || won == 50);
            Assert.Equal(10, ((SCGamble)Ask(10112, new CSGamble { BTId = 1, times = 10 })).itemList.Count);
            Assert.Equal(0, ((SCAskBoxList)Ask(10110, new CSAskBoxList())).boxes[0].FreeCount);
            player.ruby = 19;
            Assert.Null(Ask(10112, new CSGamble { BTId = 2, times = 1 }));
            Assert.Equal(19, player.ruby);

            // Day 1 (hero 1001's row, no VIP level) once; day 2 goods 3001 x2, doubled from VIP 1.
            Assert.NotNull(Ask(10114, new CSSignIn()));
            Assert.Null(Ask(10114, new CSSignIn()));
            player.signIn.signedToday = false;
            int stones = player.goods.Find(g => g.goodsId == 3001).num;
            Assert.NotNull(Ask(10114, new CSSignIn()));
            Assert.Equal(stones + 4, player.goods.Find(g => g.goodsId == 3001).num);
        }
    }
}
