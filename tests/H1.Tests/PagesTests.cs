/*
 * Tests the game's other pages against a GameServer started on a loopback port, as a player
 * freshly registered and begun. The server's Log callback adds each answered request to answers
 * under a lock, so tests can wait on a request count with Answered or search the lines for a
 * refusal. LoadPlayer runs the async base-data init from the begin-game reply and adds the tagged
 * AudioManager the pages use. The page tests click by child path, or by screen position for the
 * GUI-drawn lottery, and check both the client's StaticData and the server's Player record. The
 * ServerRules tests skip the pages and call Ask directly.
 */
using System;
using System.Threading;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;
using NetWork.Layer;
using UI;
using UnityEngine;
using Xunit;
using static H1.Tests.GameStateTests;

namespace H1.Tests
{
    /// <summary>The other pages (mail, sign-in, treasure box, level gifts, exchange code, team name,
    /// head picture, user settings) against the stand-in server on a loopback port.</summary>
    [Collection("engine")]
    public class PagesTests : IDisposable
    {
        readonly GameServer.Server server;
        readonly GameServer.Player player;
        /// <summary>
        /// Not readonly because the mail test replaces it with a second begin-game reply before
        /// loading again.
        /// </summary>
        SCBeginGame begin;
        /// <summary>
        /// Filled from the server's thread through Log, so every read and write takes a lock on the
        /// list.
        /// </summary>
        readonly System.Collections.Generic.List<string> answers = new System.Collections.Generic.List<string>();

        public PagesTests()
        {
            Engine.Clear();
            NetManager.ResetNet();
            int port = GameStateTests.FreePort();
            server = GameServer.Server.Start(port);
            // Log is set before any request, so the registration and begin-game answers count too.
            server.Log = line => { lock (answers) answers.Add(line); };
            NetManager.instance.InitHttp("http://127.0.0.1:" + port + "/");
            SCRegister account = (SCRegister)Ask(10006, new CSRegister { username = "pat", password = "pw", deviceKey = "d" });
            begin = (SCBeginGame)Ask(10010, new CSBeginGame { accountId = account.accountInfo.AccountId, accountKey = account.accountKey, zoneId = 1 });
            player = server.Data.Players[0];
            NetManager.instance.userId = player.pid;
        }

        public void Dispose()
        {
            NetManager.ResetNet();
            DataMessageTool.CleanAllHandler();
            server.Stop();
        }

        class Runner : MonoBehaviour { }

        /// <summary>The game state the pages read, as the async init leaves it from begin game's reply
        /// (the dictionary from dict.sql), and the scene's tagged AudioManager.</summary>
        void LoadPlayer()
        {
            Application.persistentDataPath = DataLayerTests.Folder;
            CacheManager.Clear();
            StaticData.ResetSdyncInit();
            new GameObject("Init").AddComponent<Runner>().StartCoroutine(StaticData.AsycInitBaseData(begin));
            Assert.True(Until(() => StaticData.sdyncInitStep == 0));
            // The tagged object with an AudioSource as bg is what the volume toggle in UserSetting
            // acts on.
            GameObject audio = new GameObject("AudioManager");
            audio.tag = "AudioManager";
            audio.AddComponent<Battle.AudioManager>().bg = audio.AddComponent<AudioSource>();
        }

        /// <summary>Runs frames until the server has answered n requests in all, and the client heard the last.</summary>
        void Answered(int n)
        {
            // After the count is reached, ten short sleeps each followed by a frame give the
            // client time to handle the last reply.
            Assert.True(Until(() => { lock (answers) return answers.Count >= n; }));
            for (int i = 0; i < 10; i++) { Thread.Sleep(5); Engine.Frame(); }
        }

        /// <summary>
        /// transform.Find returns null for a missing path, so reading .gameObject then throws
        /// instead of failing an assert.
        /// </summary>
        static GameObject Child(Component page, string path) { return page.transform.Find(path).gameObject; }

        [Fact]
        public void Lottery_FromTheTown_ListTheBoxes_OpenOneFreeThenPaid_OneThePlayerCantPayRefused()
        {
            LoadPlayer();
            PageManager pages = Host.Scene.MakeUI();
            Town town = (Town)pages.OpenPage("Town", string.Empty);
            Engine.Frames(1);
            Assert.True(UICamera.Click(Child(town, "btns/juxianzhuang")));
            Assert.Equal("LotteryUI", pages.CurrentPage.pageName);
            // The lottery is drawn by the immediate-mode GUI, so it is driven by screen positions,
            // and GUI.Drawn holds the texts drawn.
            GUI.Click(50, 250);
            Assert.True(Until(() => GUI.Drawn.Exists(t => t.Contains("Box ID1"))));
            Assert.Contains(" FREE COUNT 1", GUI.Drawn.Find(t => t.Contains("Box ID1")));

            // The fields at y 310 and 340 take the box id and the number of opens, and the button
            // at 250 sends the request.
            GUI.Type(150, 310, "1");
            GUI.Type(150, 340, "1");
            GUI.Click(150, 250);
            Assert.True(Until(() => GUI.Drawn.Exists(t => t.Contains("RESULT CLASS ID"))));
            Assert.Equal(1, Results());

            // Ten opens of box 1 at 100 money each (the free one is spent).
            int money = player.money;
            GUI.Type(150, 340, "10");
            GUI.Click(150, 250);
            Assert.True(Until(() => Results() == 10));
            // Ten opens at 100 each cost 1000, and each may give back up to 50, so the money ends
            // between money - 1000 and money - 500.
            Assert.True(player.money <= money - 1000 + 10 * 50 && player.money >= money - 1000);

            // A hundred opens cost more than the player holds: refused, nothing taken, the last results stay.
            money = player.money;
            GUI.Type(150, 340, "100");
            GUI.Click(150, 250);
            // The refusal is seen in the server's log line for 10112 ending "-> 400".
            Assert.True(Until(() => { lock (answers) return answers.Exists(a => a.Contains("10112") && a.Contains("-> 400")); }));
            Engine.Frames(5);
            Assert.Equal(money, player.money);
            Assert.Equal(10, Results());
        }

        static int Results()
        {
            string shown = GUI.Drawn.Find(t => t.Contains("RESULT CLASS ID"));
            // Splitting on the marker gives one more part than it has matches; for example, two
            // results split into 3 parts, giving 2, and no drawn text gives 0.
            return shown == null ? 0 : shown.Split(new[] { "RESULT CLASS ID" }, StringSplitOptions.None).Length - 1;
        }

        [Fact]
        public void UserSetting_ShowsThePlayer_RenamesTheTeam_EmptyNameNotSent_ChoosesAHeadPicture()
        {
            LoadPlayer();
            UserSetting page = (UserSetting)Host.Scene.MakeUI().OpenPage("UserSetting", string.Empty);
            Engine.Frames(1);
            // The page shows the server's pid, a new player's 0/100 exp, three heroes and 50 on
            // the account label.
            Assert.Equal(player.pid.ToString(), page.ActorIDLabel.text);
            Assert.Equal("0/100", page.ExpLabel.text);
            Assert.Equal("3", page.HeroListLabel.text);
            Assert.Equal("50", page.AccountLabel.text);
            Assert.Equal("head_default", page.HeadPicSprite.GetComponent<UISprite>().spriteName);
            Assert.False(page.UnionInfoPanel.activeSelf);
            // Joined a guild while a page covered this one: the guild shows when it closes.
            StaticData.unionData.hasUnion = true;
            StaticData.unionData.unionInfo.unionName = "Wolves";
            // OnCoverPageRemove reads the union data again, which brings up the guild panel.
            page.OnCoverPageRemove();
            Assert.True(page.UnionInfoPanel.activeSelf);
            Assert.Equal("Wolves", page.UnionNameLabel.text);
            Assert.Equal("ui_sound_on", page.VolumeSprite.spriteName);
            // The volume button swaps the sprite and stops the background music.
            UICamera.Click(Child(page, "volume"));
            Assert.Equal("ui_sound_off", page.VolumeSprite.spriteName);
            Assert.False(Battle.AudioManager.Instance.bg_play);

            UICamera.Click(Child(page, "changeName"));
            UIInput input = page.ChangeNameWindow.GetComponentInChildren<UIInput>();
            // The name field opens with a name already offered.
            Assert.NotEqual("", input.label.text);
            input.value = "Red Team";
            UICamera.Click(Child(page, "ChangeNameWindow/confirmButton"));
            Assert.True(Until(() => !page.ChangeNameWindow.activeSelf));
            Assert.Equal("Red Team", player.nickName);
            Assert.Equal("Red Team", page.ActorNameLabel.text);

            UICamera.Click(Child(page, "changeName"));
            // Both the value and the default text are cleared, so the name is empty; the window
            // stays open and no rename reaches the server.
            input.value = string.Empty;
            input.defaultText = string.Empty;
            UICamera.Click(Child(page, "ChangeNameWindow/confirmButton"));
            Engine.Frames(30);
            Assert.True(page.ChangeNameWindow.activeSelf);
            Assert.Equal("Red Team", player.nickName);

            UICamera.Click(Child(page, "changeHeadPic"));
            HeadPicChoseWindow pictures = page.HeadPicChoseWindow.GetComponent<HeadPicChoseWindow>();
            // The head pictures come in two grids of two: ids 1 and 2, then 3 and 4.
            Assert.Equal(new[] { "1", "2" }, pictures.listGrid[0].dataList.ConvertAll(g => g.name).ToArray());
            Assert.Equal(new[] { "3", "4" }, pictures.listGrid[1].dataList.ConvertAll(g => g.name).ToArray());
            // The first picture of the second grid is id 3, which is shown with the head_moon
            // sprite.
            UICamera.Click(pictures.listGrid[1].dataList[0]);
            Assert.True(Until(() => !page.HeadPicChoseWindow.activeSelf));
            Assert.Equal(3, player.headPhotoId);
            Assert.Equal("head_moon", page.HeadPicSprite.GetComponent<UISprite>().spriteName);
        }

        [Fact]
        public void ExchangeCode_AWrongCodeGivesNothing_TheCodeGivesItsRewardsOnBothSides_Once()
        {
            LoadPlayer();
            UserSetting page = (UserSetting)Host.Scene.MakeUI().OpenPage("UserSetting", string.Empty);
            Engine.Frames(1);
            int begun;
            // Requests answered so far are counted, so Answered can wait for the ones this test
            // adds.
            lock (answers) begun = answers.Count;
            UICamera.Click(Child(page, "exchange"));
            UIInput code = page.ExchangeWindow.GetComponentInChildren<UIInput>();
            Assert.Equal("Enter redeem code", code.label.text);
            GameObject results = Child(page, "ExchangeWindow/ResultWindow");

            code.value = "NOPE";
            UICamera.Click(Child(page, "ExchangeWindow/confirm"));
            // The wrong code adds one answer and leaves the result window hidden.
            Answered(begun + 1);
            Assert.False(results.activeSelf);

            int money = player.money, gold = StaticData.userData.gold, stones = StaticData.heroList_Handle[1].stone;
            code.value = "WELCOME2024";
            UICamera.Click(Child(page, "ExchangeWindow/confirm"));
            Assert.True(Until(() => results.activeSelf));
            Engine.Frames(1);
            RewardListItem[] rows = results.GetComponentsInChildren<RewardListItem>();
            // Each row reads as name, a space and count; the hero row uses the name of hero 1.
            Assert.Equal(new[] { "Gold x500", "Rubies x20", "Swordsman Stone x2", StaticData.heroList_Handle[1].heroName + " x1" },
                System.Array.ConvertAll(rows, r => r.nameLabel.text + " " + r.countLabel.text));
            Assert.Equal(money + 500, player.money);
            Assert.Equal(gold + 500, StaticData.userData.gold);
            Assert.Equal(stones + 2, StaticData.heroList_Handle[1].stone);

            UICamera.Click(Child(page, "ExchangeWindow/ResultWindow/confirm"));
            UICamera.Click(Child(page, "ExchangeWindow/confirm"));
            // NOPE, the first use and the repeat make three answers, and the repeat gives no
            // money.
            Answered(begun + 3);
            Assert.False(results.activeSelf);
            Assert.Equal(money + 500, player.money);
        }

        [Fact]
        public void SignIn_FromTheTown_TheRewardsDoubledForVip_SigningGivesTheDaysOnceADay_TheMarkGoes()
        {
            LoadPlayer();
            PageManager pages = Host.Scene.MakeUI();
            Town town = (Town)pages.OpenPage("Town", string.Empty);
            // Waits for the sign state to arrive before checking the town's sign-in mark.
            Assert.True(Until(() => StaticData.signState == 0));
            Engine.Frames(1);
            Assert.True(town.mSignIn.activeSelf);
            UICamera.Click(Child(town, "btns/qiandao"));
            Page page = pages.CurrentPage;
            Engine.Frames(2);
            // Day 2 of dict.sql's month: 2 exp potions, twice for VIP level 1 (the new player's); day 3 rubies.
            Assert.Equal(new[] { "Iron Swordx1", "Exp Potionx4", "VIP 1 bonus", " x 100" }, new[] { Text(page, "grid/1/m_labelActionContentVip"), Text(page, "grid/2/m_labelActionContentVip"), Text(page, "grid/2/m_labelDayNum"), Text(page, "grid/3/m_labelActionContentVip") });

            // Day 1's sword, on both sides; back in the town the mark is gone.
            int swords = StaticData.equipList_Handle[1001].haveCount;
            UICamera.Click(Child(page, "sign"));
            // signState reaches 2 once signing is confirmed.
            Assert.True(Until(() => StaticData.signState == 2));
            // Day 1's sword is counted on the client and on the server.
            Assert.Equal(new[] { swords + 1, swords + 1 }, new[] { StaticData.equipList_Handle[1001].haveCount, player.goods.Find(g => g.goodsId == 1001).num });
            UICamera.Click(Child(page, "back"));
            Engine.Frames(1);
            Assert.False(town.mSignIn.activeSelf);

            // The next day, day 2's potions doubled; signing again that day is refused and gives nothing.
            server.Today = () => DateTime.Today.AddDays(1);
            UICamera.Click(Child(town, "btns/qiandao"));
            page = pages.CurrentPage;
            int potions = StaticData.equipList_Handle[3001].haveCount;
            UICamera.Click(Child(page, "sign"));
            // Day 2 gives 2 potions, doubled to 4 at VIP 1.
            Assert.True(Until(() => StaticData.equipList_Handle[3001].haveCount == potions + 4));
            UICamera.Click(Child(page, "sign"));
            // The second sign that day is refused, seen in the log line for 10114 ending "-> 400".
            Assert.True(Until(() => { lock (answers) return answers.Exists(a => a.Contains("10114") && a.Contains("-> 400")); }));
            Engine.Frames(5);
            Assert.Equal(new[] { potions + 4, potions + 4 }, new[] { StaticData.equipList_Handle[3001].haveCount, player.goods.Find(g => g.goodsId == 3001).num });

            // Without the VIP level a day shows its plain reward.
            StaticData.userData.vipLevel = 0;
            SignAskGet plain = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("UI/SignAskGet"))).GetComponent<SignAskGet>();
            // Init is given day 2's entry with VIP level 0, so the label shows the plain 2
            // potions.
            plain.Init(StaticData.sign[2], 0);
            Assert.Equal("Exp Potionx2", plain.m_labelActionContentVip.text);
        }

        static string Text(Component page, string path) { return Child(page, path).GetComponent<UILabel>().text; }

        [Fact]
        public void LevelGifts_FromTheTown_TheReachedOneIsClaimedOnce_AHigherOneStaysLocked_ClaimedFromTheBits_BackToTheTown()
        {
            // Gift 1 also names goods 4001 (a fragment, whose frame reads its Dict_Goods_Quality row).
            server.Data.levelGifts[0].rewards.Add(new GameServer.Reward { classId = 2, objId = 4001, valNum = 5 });
            LoadPlayer();
            PageManager pages = Host.Scene.MakeUI();
            Town town = (Town)pages.OpenPage("Town", string.Empty);
            UICamera.Click(Child(town, "mPlayerUI/levelPresent"));
            LevelPresentPage page = (LevelPresentPage)pages.CurrentPage;
            // Waits for the two gift rows, for levels 1 and 5.
            Assert.True(Until(() => page.m_Grid.dataList.Count == 2));
            LevelPresentItem[] rows = page.m_Grid.dataList.ConvertAll(g => g.GetComponent<LevelPresentItem>()).ToArray();
            Assert.Equal(new[] { 1, 5 }, System.Array.ConvertAll(rows, r => r.getData.item.levId));
            Assert.True(rows[0].btnReceive.activeSelf);
            // Gift 1's row shows three rewards, the fragment added above among them.
            Assert.Equal(3, rows[0].prefabList.transform.childCount);
            Assert.Equal("1/5", rows[1].LvIcon1.GetComponent<UILabel>().text);

            // Tapping the locked level-5 row shows a popup and sends nothing.
            UICamera.Click(rows[1].gameObject);
            Assert.Equal("Not available to claim.", GameObject.Find("UI Root").GetComponentInChildren<PopupLabel>().GetComponentInChildren<UILabel>().text);
            int gold = StaticData.userData.gold, money = player.money, stones = StaticData.heroList_Handle[1].stone;
            UICamera.Click(rows[0].gameObject);
            // The wait ends once the list is rebuilt with its second row at state 2.
            Assert.True(Until(() => page.m_Grid.dataList.Count == 2 && page.m_Grid.dataList[1].GetComponent<LevelPresentItem>().getData.state == 2));
            // Claiming gift 1 sets the server's gift bits to 1.
            Assert.Equal(1, player.levelGiftBits);
            // Gift 1 gives 200 money, seen as 200 gold on the client and one of hero 1's stones.
            Assert.Equal(money + 200, player.money);
            Assert.Equal(gold + 200, StaticData.userData.gold);
            Assert.Equal(stones + 1, StaticData.heroList_Handle[1].stone);
            Com.Cyvenex.H1.MessageBox.MsgBox received = GameObject.Find("UI Root").GetComponentInChildren<Com.Cyvenex.H1.MessageBox.MsgBox>();
            Assert.Equal("Received: Goldx200,Swordsman Stonex1,Sword Shardx5", received.content.text);

            UICamera.Click(received.confirm);
            UICamera.Click(Child(page, "back"));
            Assert.Equal(town, pages.CurrentPage);
            // Both gift flags are false after the claim, since the level-5 gift is still out of
            // reach.
            Assert.False(StaticData.haveCanPickUpLevelReward);
            Assert.False(StaticData.isAllLevelGiftPickUp);
            UICamera.Click(Child(town, "mPlayerUI/levelPresent"));
            page = (LevelPresentPage)pages.CurrentPage;
            Assert.True(Until(() => page.m_Grid.dataList.Count == 2));
            Assert.Equal(new[] { 0, 2 }, page.m_Grid.dataList.ConvertAll(g => g.GetComponent<LevelPresentItem>().getData.state).ToArray());
        }

        [Fact]
        public void Mail_FromTheTown_OpenALetter_ClaimItsAnnex_GoodsGrowOnBothSides_NotTwice_BackToTheTown()
        {
            LoadPlayer();
            PageManager pages = Host.Scene.MakeUI();
            Town town = (Town)pages.OpenPage("Town", string.Empty);
            UICamera.Click(Child(town, "btns/feige"));
            MailBox box = (MailBox)pages.CurrentPage;
            MailItem row = box.GetComponentInChildren<MailItem>();
            Assert.Equal("From: [b23230]Welcome[-]", row.titleLable.text);
            Assert.Equal("A gift for your first steps.", row.introduce.text);
            Assert.Equal("x100", row.number.text);

            UICamera.Click(row.gameObject);
            MailContentSuccess letter = (MailContentSuccess)pages.CurrentPage;
            // The letter shows its money annex of 100 with the money icon.
            Assert.Equal("100", letter.itemIcon.countLabel.text);
            Assert.True(letter.itemIcon.gameMoneyIcon.activeSelf);
            int gold = StaticData.userData.gold, money = player.money;
            int potions = StaticData.equipList_Handle[3001].haveCount, held = player.goods.Find(g => g.goodsId == 3001).num;
            UICamera.Click(Child(letter, "getAnnex"));
            // Claiming returns to the mailbox, where the letter's row is gone.
            Assert.True(Until(() => pages.CurrentPage == box));
            Assert.Null(box.GetComponentInChildren<MailItem>());
            Assert.Equal(gold + 100, StaticData.userData.gold);
            Assert.Equal(potions + 2, StaticData.equipList_Handle[3001].haveCount);
            Assert.Equal(money + 100, player.money);
            Assert.Equal(held + 2, player.goods.Find(g => g.goodsId == 3001).num);
            // Until waits for the client to mark the mail read, matching the server's read flag.
            Assert.True(Until(() => !StaticData.mailbox[(int)player.mails[0].id].unread));
            Assert.True(player.mails[0].read);

            int begun;
            lock (answers) begun = answers.Count;
            letter = (MailContentSuccess)pages.OpenPage("MailContentSuccess", "id=" + player.mails[0].id);
            UICamera.Click(Child(letter, "getAnnex"));
            // Claiming the same annex again adds one answer and changes neither side's money.
            Answered(begun + 1);
            Assert.Equal(gold + 100, StaticData.userData.gold);
            Assert.Equal(money + 100, player.money);
            UICamera.Click(Child(letter, "sunmmit"));
            UICamera.Click(Child(box, "back"));
            Assert.Equal(town, pages.CurrentPage);

            // A later start: the mail whose annex is taken is not offered again.
            GameServer.Account account = server.Data.Accounts["pat"];
            // A second begin game from the stored account, loaded again, leaves the claimed mail
            // out of the mailbox.
            begin = (SCBeginGame)Ask(10010, new CSBeginGame { accountId = account.id, accountKey = account.key, zoneId = 1 });
            LoadPlayer();
            Assert.False(StaticData.mailbox.ContainsKey((int)player.mails[0].id));
        }

        [Fact]
        public void ServerRules_AnnexOnce_GiftBitsAndLevel_CodeOnce_NameAndPictureChecked()
        {
            GameServer.Mail mail = player.mails[0];
            int money = player.money;
            Assert.NotNull(Ask(10074, new CSGetMailAccessory { PMId = mail.id }));
            Assert.Equal(money + 100, player.money);
            // The player starts with 5 of goods 3001, so the mail's 2 potions leave 7, which is 2
            // above 5.
            Assert.Equal(2, player.goods.Find(g => g.goodsId == 3001).num - 5);
            Assert.Null(Ask(10074, new CSGetMailAccessory { PMId = mail.id }));
            Assert.Equal(money + 100, player.money);

            SCAskLevGiftReward gifts = (SCAskLevGiftReward)Ask(10198, new CSAskLevGiftReward());
            // The gift levels come as the text "1|5", and PropNumber goes from 0 before the claim
            // to 1 after it.
            Assert.Equal("1|5", gifts.LevGiftStr);
            Assert.Equal(0, gifts.extProp.PropNumber);
            // Gift 5 is above the player's level and is refused; gift 1 is given once and then
            // refused.
            Assert.Null(Ask(10200, new CSGetLevReward { levId = 5 }));
            SCGetLevReward got = (SCGetLevReward)Ask(10200, new CSGetLevReward { levId = 1 });
            Assert.Equal(1, got.extProp.PropNumber);
            Assert.Null(Ask(10200, new CSGetLevReward { levId = 1 }));

            Assert.Null(Ask(10156, new CSUseActiveCode { codeNum = "NOPE" }));
            // The code gives four items once; a second use is refused.
            Assert.Equal(4, ((SCUseActiveCode)Ask(10156, new CSUseActiveCode { codeNum = "WELCOME2024" })).itemList.Count);
            Assert.Null(Ask(10156, new CSUseActiveCode { codeNum = "WELCOME2024" }));

            // An empty name and head picture 999 are refused; a plain name is accepted.
            Assert.Null(Ask(10054, new CSChangePlayerName { randomName = "" }));
            Assert.NotNull(Ask(10054, new CSChangePlayerName { randomName = "Blue Team" }));
            Assert.Equal("Blue Team", player.nickName);
            Assert.Null(Ask(10055, new CSChanageHeadPoto { HPId = 999 }));
        }

        [Fact]
        public void ServerRules_BoxFreeThenPaid_ShortRefused()
        {
            SCAskBoxList boxes = (SCAskBoxList)Ask(10110, new CSAskBoxList());
            // Box 1 starts with one free open and box 2 with none.
            Assert.Equal(new[] { 1, 0 }, boxes.boxes.ConvertAll(b => b.FreeCount).ToArray());
            int money = player.money;
            Assert.Single(((SCGamble)Ask(10112, new CSGamble { BTId = 1, times = 1 })).itemList);
            int won = player.money - money;
            // A single open costs nothing, as it is free, and may give 50 money, so the money
            // changes by 0 or 50.
            Assert.True(won == 0 || won == 50);
            Assert.Equal(10, ((SCGamble)Ask(10112, new CSGamble { BTId = 1, times = 10 })).itemList.Count);
            Assert.Equal(0, ((SCAskBoxList)Ask(10110, new CSAskBoxList())).boxes[0].FreeCount);
            player.ruby = 19;
            // With 19 rubies the player cannot pay for box 2, so the open is refused and the
            // rubies stay at 19.
            Assert.Null(Ask(10112, new CSGamble { BTId = 2, times = 1 }));
            Assert.Equal(19, player.ruby);

        }
    }
}
