/*
 * Holds two test classes over shared engine and static game state. GameStateTests runs the
 * client's net layer against the game server on a free loopback port, running engine frames while
 * real time passes for each HTTP round trip. It checks the success, refusal and unreachable-server
 * callbacks. It then registers, picks a zone, begins a game, lets StaticData.AsycInitBaseData fill
 * the player's state and compares that state with the begin-game reply. GameRuleTests checks hero
 * stat formulas, copy opening rules and goods lookups on the dictionary database from
 * DataLayerTests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;
using NetWork.Layer;
using UI;
using UnityEngine;
using Xunit;
using DbInstPlayerCopy = Com.Cyvenex.H1.DbModel.InstPlayerCopy;
using DbInstHeroEquip = Com.Cyvenex.H1.DbModel.InstHeroEquip;

namespace H1.Tests
{
    /// <summary>The net layer runs on the engine's frames, so these share its one scene and clock.</summary>
    [Collection("engine")]
    public class GameStateTests
    {
        /// <summary>
        /// Every test starts with an empty scene and a reset net layer, so nothing from an earlier
        /// test remains.
        /// </summary>
        public GameStateTests() { Engine.Clear(); NetManager.ResetNet(); }

        /// <summary>
        /// Binding to port 0 lets the OS pick a free port, which is released before being returned.
        /// </summary>
        internal static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Runs frames until the condition holds, letting real time pass for the HTTP round trip.</summary>
        internal static bool Until(Func<bool> condition)
        {
            // Each unmet check sleeps 5 ms, so the HTTP reply can arrive in real time while frames
            // keep running.
            return Engine.FramesUntil(() => { if (condition()) return true; Thread.Sleep(5); return false; }, 2000);
        }

        /// <summary>Sends through the client's net layer and runs frames until the answer: its body, or null when refused.</summary>
        internal static object Ask(int code, object message)
        {
            bool answered = false;
            object body = null;
            // The handler records that an answer came and keeps the body only on success.
            NetManager.instance.SendHttp(code, message, (p, ok) => { answered = true; body = ok ? p.Body : null; }, false);
            Assert.True(Until(() => answered));
            return body;
        }

        [Fact]
        public void SendHttpReachesTheServerAndItsHandlerGetsTheDecodedReply_AnErrorAnswerGivesFailure()
        {
            int port = FreePort();
            GameServer.Server server = GameServer.Server.Start(port);
            try
            {
                NetManager.instance.InitHttp("http://127.0.0.1:" + port + "/");
                bool called = false, ok = false;
                object body = null;
                NetManager.instance.SendHttp((int)NetUrl.AskZoneList, new CSAskZoneList(), (p, success) => { called = true; ok = success; body = p.Body; });
                Assert.True(Until(() => called));
                Assert.True(ok);
                Assert.NotEmpty(Assert.IsType<SCAskZoneList>(body).zoneList);

                called = false;
                // The server refuses the unknown code, so the handler gets failure and a null
                // body.
                NetManager.instance.SendHttp(99999, new CSAskZoneList(), (p, success) => { called = true; ok = success; body = p.Body; });
                Assert.True(Until(() => called));
                Assert.False(ok);
                Assert.Null(body);
            }
            finally
            {
                server.Stop();
            }
        }

        /// <summary>
        /// An empty component only hosts the init coroutine, since StartCoroutine needs a
        /// MonoBehaviour.
        /// </summary>
        class Runner : MonoBehaviour { }

        /// <summary>
        /// Copies the values out in the dictionary's order so LINQ can be used on them.
        /// </summary>
        static List<T> Values<T>(OrderDictionary<int, T> dictionary)
        {
            T[] values = new T[dictionary.Count];
            dictionary.CopyTo(values, 0);
            return values.ToList();
        }

        [Fact]
        public void AfterTheServersBeginGame_AsycInitBaseDataFillsThePlayersStateToTheEnd()
        {
            Application.persistentDataPath = DataLayerTests.Folder;
            // Initialisation reads the dictionary database, so this uses the same folder and an
            // empty cache as DataLayerTests.
            CacheManager.Clear();
            int port = FreePort();
            GameServer.Server server = GameServer.Server.Start(port);
            try
            {
                NetManager.instance.InitHttp("http://127.0.0.1:" + port + "/");
                object reply = null;
                // One handler serves every request. It stores the body, or the string "failed", so
                // reply != null signals either outcome, and IsType then fails plainly on "failed".
                HttpHandler keep = (p, success) => { reply = success ? p.Body : "failed"; };
                NetManager.instance.SendHttp((int)NetUrl.Register, new CSRegister { username = "bea", password = "pw", deviceKey = "d" }, keep);
                Assert.True(Until(() => reply != null));
                SCRegister registered = Assert.IsType<SCRegister>(reply);
                // Reset before each send so Until waits for this request's answer, not the
                // previous one.
                reply = null;
                NetManager.instance.SendHttp((int)NetUrl.AskZoneList, new CSAskZoneList(), keep);
                Assert.True(Until(() => reply != null));
                int zoneId = Assert.IsType<SCAskZoneList>(reply).zoneList[0].ZoneId;
                reply = null;
                // Uses the account id and key from registration and the first listed zone.
                NetManager.instance.SendHttp((int)NetUrl.BeginGame, new CSBeginGame { accountId = registered.accountInfo.AccountId, accountKey = registered.accountKey, zoneId = zoneId }, keep);
                Assert.True(Until(() => reply != null));
                SCBeginGame begin = Assert.IsType<SCBeginGame>(reply);

                // The step counter is reset before the coroutine starts. The test then waits up to
                // 100 frames for it to read 0.
                StaticData.ResetSdyncInit();
                new GameObject("Init").AddComponent<Runner>().StartCoroutine(StaticData.AsycInitBaseData(begin));
                Assert.True(Engine.FramesUntil(() => StaticData.sdyncInitStep == 0, 100));

                Assert.Equal(begin.playerBaseInfo.NickName, StaticData.userData.name);
                Assert.Equal(begin.playerBaseInfo.PLId, StaticData.userData.level);
                Assert.NotEmpty(begin.playerHeros);
                foreach (InstPlayerHero inst in begin.playerHeros)
                {
                    UIHero hero = UIHero.GetHeroById(inst.HeroId);
                    Assert.True(hero.isGain);
                    Assert.Equal(inst.QuailtyId, hero.quality);
                    Assert.Equal(inst.StarId, hero.star);
                    Assert.True(hero.hp > 0);
                    // For each hero, the skills in the reply for that hero must equal the number
                    // of UI skills marked as got.
                    Assert.Equal(begin.heroSkills.Count(k => k.HeroId == inst.HeroId), Values(hero.uiSkill).Count(k => k.hasGot));
                    foreach (InstHeroEquip equip in begin.heroEquip.Where(e => e.HeroId == inst.HeroId))
                        Assert.Equal(EquipmentState.HAD_DRESS, hero.uiEquip[equip.EquipPosition].equipState);
                }
                foreach (InstPlayerGoods goods in begin.playerGoods)
                    Assert.Equal(goods.GoodsNum, UIEquipment.GetEquipById(goods.GoodsId).haveCount);
                foreach (InstPlayerCopy copy in begin.playerCopys.Where(c => c.MaxScore > 0))
                    Assert.Equal(SubCopyType.NORMAL_COPY_PASS, StaticData.dictCopyDataDic[copy.BcId].subType);
                Assert.Equal(begin.playerMailboxs.Count, StaticData.mailbox.Count);
                Assert.Contains(Values(StaticData.mailbox), m => m.hasAnnex);
                Assert.Equal(begin.rewardItem.Count, StaticData.sign.Count);
            }
            finally
            {
                server.Stop();
                // Clears the message handlers kept in static state before later tests run.
                DataMessageTool.CleanAllHandler();
            }
        }

        [Fact]
        public void ARequestToAPortWhereNothingListensCallsTheHandlerWithFailure()
        {
            // FreePort releases the port, so nothing listens on it, and the request must fail.
            NetManager.instance.InitHttp("http://127.0.0.1:" + FreePort() + "/");
            bool called = false, ok = true;
            // body starts as "unset", so the Null check proves the handler itself wrote null.
            object body = "unset";
            NetManager.instance.SendHttp((int)NetUrl.AskZoneList, new CSAskZoneList(), (p, success) => { called = true; ok = success; body = p.Body; });
            Assert.True(Until(() => called));
            Assert.False(ok);
            Assert.Null(body);
        }
    }

    /// <summary>The game-state rules on the dictionary database built from dict.sql.</summary>
    [Collection("engine")]
    public class GameRuleTests
    {
        public GameRuleTests()
        {
            Application.persistentDataPath = DataLayerTests.Folder;
            CacheManager.Clear();
            StaticData.userData = new UserData();
            // Copy rules depend on the player level, so each test starts at level 1 with fresh
            // user data.
            StaticData.userData.level = 1;
        }

        static void Copies(params int[] passed)
        {
            // Every id given is marked as passed with MaxScore 3; calling it with no ids means
            // nothing is passed.
            StaticData.InitCopys(passed.Select(id => new DbInstPlayerCopy { BcId = id, MaxScore = 3 }).ToList(), true);
        }

        static SubCopyType State(int copyId) { return StaticData.dictCopyDataDic[copyId].subType; }

        [Fact]
        public void HeroStatsFollowLevelQualityAndStar_DressedEquipmentAddsItsPropsTimesItsQuality()
        {
            UIHero hero = new UIHero(DictHeroDataBlo.GetDictHeroByHeroId(1));
            hero.level = 3;
            hero.quality = 2;
            hero.star = 1;
            hero.RefreshHeroAttribute();
            // 150 + 2.5 × 3 is 157.5, and the int hp holds 157, so the fraction is dropped.
            Assert.Equal(157, hero.hp);            // 150 + 2.5 × 3
            Assert.Equal(33f, hero.attack);        // 30 + 1.0 × 3
            Assert.Equal(19.5f, hero.defense);     // 15 + 1.5 × 3

            // Star 2 raises the per-level growth (hp 2.5 to 3.5, attack 1.0 to 1.5); quality 1
            // lowers base hp from 150 to 100.
            hero.star = 2;
            hero.level = 4;
            hero.RefreshHeroAttribute();
            Assert.Equal(164, hero.hp);            // 150 + 3.5 × 4
            Assert.Equal(36f, hero.attack);        // 30 + 1.5 × 4
            hero.quality = 1;
            hero.RefreshHeroAttribute();
            Assert.Equal(114, hero.hp);            // 100 + 3.5 × 4
            // With no equipment dressed, the attack increment is 0.
            Assert.Equal(0f, hero.attackIncrement);

            hero.SetEquip(new DbInstHeroEquip { HeroId = 1, GoodsId = 1001, EquipPosition = 0, EquipQuality = 2 });
            hero.RefreshHeroAttribute();
            Assert.Equal(24f, hero.attackIncrement);   // prop Attack 12 × quality 2
            // The battle copy of the hero adds the equipment increment to its attack.
            Assert.Equal(hero.attack + 24f, new Battle.CharactorData(hero).attack);
        }

        [Fact]
        public void ACopyOpensOnTheLevelAndThePreviousCopy_TheNextChapterIsNewOnceItsFirstCopyOpens()
        {
            // With nothing passed, the first copy is new and the second is closed.
            Copies();
            Assert.Equal(SubCopyType.NORMAL_COPY_NEW, State(101));
            Assert.Equal(SubCopyType.NORMAL_COPY_UNOPEN, State(102));
            Assert.False(StaticData.dictCopyDataDic[102].isOpen);
            List<int> chapters = new List<int>();
            foreach (ChapterData chapter in StaticData.chapterNormalList)
                chapters.Add(chapter.ChapterId);
            // Both chapters are listed even while the second has no open copy.
            Assert.Equal(new[] { 1, 2 }, chapters);

            Copies(101);
            Assert.Equal(SubCopyType.NORMAL_COPY_PASS, State(101));
            // Passing 101 alone does not open 102 at level 1.
            Assert.Equal(SubCopyType.NORMAL_COPY_UNOPEN, State(102));   // needs level 2
            StaticData.userData.level = 2;
            // Recomputes copy states from the new level without passing a new copy list.
            StaticData.UpdateCopyData();
            Assert.Equal(SubCopyType.NORMAL_COPY_NEW, State(102));
            Assert.True(StaticData.dictCopyDataDic[102].isOpen);
            Assert.Equal(SubCopyType.NORMAL_COPY_UNOPEN, State(201));
            // Chapter 1 does not report a new next chapter while 201 is closed.
            Assert.False(StaticData.NextChapterNew((int)DictCopyTypeEnum.NORMAL_COPY, 1));

            Copies(101, 102);
            // With 101 and 102 passed, 201 opens as new and the next chapter reports new.
            Assert.Equal(SubCopyType.NORMAL_COPY_NEW, State(201));
            Assert.True(StaticData.NextChapterNew((int)DictCopyTypeEnum.NORMAL_COPY, 1));
        }

        [Fact]
        public void GoodsLookups_WhatAClipMakes_WhatAGoodsNeeds_ItsProps_AndTheCopiesThatDropIt()
        {
            Assert.Equal(new[] { 1001 }, DictGoodsBlo.GetGoodsByClipID(4001).Select(g => g.GoodsId));
            Assert.Equal(5, DictGoodsBlo.GetGoodsNeedClipCount(4001));
            // -1 for a goods that is not made from clips.
            Assert.Equal(-1, DictGoodsBlo.GetGoodsNeedClipCount(1002));
            Assert.Equal(new[] { 4001 }, DictGoodsBlo.GetCompoundGoodsNeedGoods(1001));
            Assert.Equal(100, DictGoodsBlo.GetExpByGoodsId(3001));
            // An unknown goods gives 0 experience.
            Assert.Equal(0, DictGoodsBlo.GetExpByGoodsId(9999));
            Assert.Equal(12f, DictGoodsBlo.GetGoodsEnchantAddPropById(1001, DictPropEnum.Attack, 0));
            // A prop the goods does not carry gives 0.
            Assert.Equal(0f, DictGoodsBlo.GetGoodsEnchantAddPropById(1001, DictPropEnum.Defense, 0));

            // Copy data is loaded before asking which copies drop each goods.
            Copies();
            Assert.Equal(new[] { 101 }, DictGoodsBlo.GetCopyDropByGoodsId(1001));
            Assert.Equal(new[] { 102 }, DictGoodsBlo.GetCopyDropByGoodsId(1002));
        }
    }
}
