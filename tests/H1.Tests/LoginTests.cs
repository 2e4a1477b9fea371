/*
 * Drives the whole login end to end through the built scene. Each test points persistentDataPath
 * at a fresh temp folder, starts a game server on a free loopback port, builds the scene with
 * Start, and then clicks and types through Program.Run, while Until runs frames until the screens
 * or server.Data reach the expected state. The helpers build on each other: Register is Start,
 * Account and ToZoneScreen, and ToTown adds two Begins so that the second start lands in the town.
 * Tests can preset server.Data before Start and read it back afterwards. Dispose undoes every
 * static the tests touch, and the "engine" collection keeps xUnit from running these tests in
 * parallel with others sharing that state.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Com.Cyvenex.H1.Login;
using Host;
using ICSharpCode.SharpZipLib.Zip;
using NetWork.Layer;
using UnityEngine;
using Xunit;

namespace H1.Tests
{
    /// <summary>
    /// The login as the host's scene joins it, on the frame loop, against the stand-in server on a
    /// loopback port: what the screens show and what the server holds.
    /// </summary>
    [Collection("engine")]
    public class LoginTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets its own server, port
        /// and data folder.
        /// </summary>
        readonly GameServer.Server server;
        readonly string data;
        /// <summary>
        /// Captured in the field initializer, which runs before the constructor body redirects the
        /// folder, so Dispose can put the original path back.
        /// </summary>
        readonly string dataBefore = Application.persistentDataPath;

        public LoginTests()
        {
            // The "N" format gives 32 hex digits without dashes, so every test gets its own folder
            // name. The folder itself is not created here.
            data = Path.Combine(Path.GetTempPath(), "h1-login-" + Guid.NewGuid().ToString("N"));
            Application.persistentDataPath = data;
            // Prefs are reloaded whenever persistentDataPath changes (here, at each Start and in
            // Dispose), so the "next start" tests read only what an earlier start in the same test
            // wrote.
            PlayerPrefs.Reload();
            // Binding port 0 lets the system choose a free port. The listener is stopped at once
            // so the server can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = GameServer.Server.Start(port);
        }

        public void Dispose()
        {
            // The server is stopped first, so no late answer reaches the engine while its statics
            // are being cleared.
            server.Stop();
            Engine.Clear();
            // These statics are set by the SDK tests. They are reset so the next test starts with
            // no signed-in user, unpaid billing and platform 0.
            AndroidJavaObject.SignInUser = null;
            AndroidJavaObject.Paid = false;
            SDKTools.ResetSdk();
            SDKTools.platformId = 0;
            Application.persistentDataPath = dataBefore;
            PlayerPrefs.Reload();
            // Directory.Delete throws DirectoryNotFoundException, an IOException, when no test
            // created the folder, so that case is ignored.
            try { Directory.Delete(data, true); } catch (IOException) { }
        }

        /// <summary>A start of the program: what a new process holds, then the scene.</summary>
        void Start()
        {
            // Resets every static the game keeps, so each call acts like a new process. A test
            // that calls Start twice sees only what reached the data folder, the prefs and the
            // server.
            Engine.Clear();
            NetManager.ResetNet();
            LoginManager.Reset();
            SDKTools.ResetSdk();
            PlayerPrefs.Reload();
            // The forced-update test sets isQuitting, so it must be cleared before each start.
            Application.isQuitting = false;
            // The server address must be set before Build, so that the built scene talks to this
            // test's port.
            Scene.SetServer("http://127.0.0.1:" + server.Port + "/");
            Scene.Build();
        }

        /// <summary>Runs frames (a little real time each, for the server's answers) until cond holds.</summary>
        static bool Until(Func<bool> cond)
        {
            // The condition is checked before sleeping, so a condition that already holds returns
            // at once. Otherwise each frame sleeps 2 ms of real time. The result is false if
            // FramesUntil reaches its 3000 limit first, and every caller wraps it in Assert.True.
            return Engine.FramesUntil(() => { if (cond()) return true; Thread.Sleep(2); return false; }, 3000);
        }

        static bool Shown(string name) { return GameObject.Find(name) != null; }
        /// <summary>
        /// Both helpers assert Program.Run's exact reply, so a command that does not act fails the
        /// test at that step rather than later inside Until.
        /// </summary>
        static void Click(string name) { Assert.Equal("clicked " + name, Program.Run("click " + name)); }
        static void Type(string name, string text) { Assert.Equal("typed into " + name, Program.Run("type " + name + " " + text)); }
        /// <summary>
        /// Returns null while no object named "content" exists. The tests use this to wait for a
        /// message box to appear and then to go away.
        /// </summary>
        static string Box() { GameObject box = GameObject.Find("content"); return box == null ? null : box.GetComponent<UILabel>().text; }

        void Account(string name, string password, string button)
        {
            // BtnAccount is clicked only when the form is not already open; after a refused login
            // the form stays shown and the click is skipped.
            if (!Shown("m_AccountInput")) Click("BtnAccount");
            Type("m_AccountInput", name);
            Type("m_PasswordInput", password);
            Click(button);
        }

        /// <summary>
        /// Waits for both the begin button and a non-empty zone name, so nothing reads the zone
        /// name before it is filled.
        /// </summary>
        void ToZoneScreen() { Assert.True(Until(() => Shown("BtnBegin") && Scene.Login.m_ZoneName.text != "")); }

        void Register(string name)
        {
            Start();
            Assert.True(Until(() => Shown("BtnAccount")));
            Account(name, "pw", "BtnRegister");
            ToZoneScreen();
        }

        void Begin()
        {
            Click("BtnBegin");
            // A null Scene.Login means the login scene has been torn down, which is the sign that
            // beginning finished.
            Assert.True(Until(() => Scene.Login == null));
        }

        /// <summary>A new player's first begin (the guard battle), then a next start begun again: the town.</summary>
        GameServer.Player ToTown(string name)
        {
            // A new player's first begin goes into the guard battle. Instead of playing that
            // battle, a fresh Start and Begin bring the same account into the town.
            Register(name);
            Begin();
            Assert.Equal(SceneType.BATTLE, StaticData.loadScene);
            Start();
            ToZoneScreen();
            Begin();
            Assert.Equal("Town", UI.PageManager.GetInstance().CurrentPage.pageName);
            // Looks up the server's player by the account id, so callers can compare client values
            // against the server's.
            return server.Data.Players.Find(p => p.accountId == server.Data.Accounts[name].id);
        }

        /// <summary>A grant through the GM panel.</summary>
        static void Gm(int classId, int objectId, int propId, int num)
        {
            // All four fields are filled before the commit. Class 0 adds exp and class 2 adds
            // goods, as the tests below use them.
            Type("classInput", classId.ToString());
            Type("objectInput", objectId.ToString());
            Type("propInput", propId.ToString());
            Type("numInput", num.ToString());
            Click("BtnGMCommit");
        }

        [Fact]
        public void FirstStartChecksTheVersionDownloadsAndUnzipsTheDatabaseThenAsksHowToLogIn()
        {
            Start();
            Assert.True(Until(() => Shown("BtnAccount")));
            // The client writes the server's version string into version.txt after its check.
            Assert.Equal(server.Data.version, File.ReadAllText(Path.Combine(data, "version.txt")));
            Assert.True(File.Exists(Path.Combine(data, "H1")));
            // The zip is gone while the unzipped H1 remains, which shows the download was unpacked
            // and then removed.
            Assert.False(File.Exists(Path.Combine(data, "H1.xx")));
            // A non-empty module list proves the unzipped database can be opened and read.
            Assert.NotEmpty(Com.Cyvenex.H1.Blo.DictModuleBlo.GetModuleLimitedBlo());
        }

        [Fact]
        public void RegisterShowsTheZoneScreenAndTheServerHoldsTheAccount()
        {
            Register("ann");
            Assert.True(server.Data.Accounts.ContainsKey("ann"));
            // The zone screen shows the server's default zone before any choice is made.
            Assert.Equal("River Town", Scene.Login.m_ZoneName.text);
        }

        [Fact]
        public void WrongPasswordShowsTheBoxAndStaysOnTheLogin()
        {
            Register("bob");
            // Logging out returns to the login choice, so the same account can be tried with a
            // wrong password.
            Click("BtnLogout");
            Assert.True(Until(() => Shown("BtnAccount")));
            Account("bob", "nope", "BtnLogin");
            Assert.True(Until(() => Box() != null));
            Assert.Equal(LanguageTools.GetText(2850), Box());
            Click("confirm");
            // Waits for both conditions: the box is closed and the account form is still open, so
            // no fresh choice is needed.
            Assert.True(Until(() => Box() == null && Shown("BtnLogin")));

            // The correct password then succeeds from the same form.
            Account("bob", "pw", "BtnLogin");
            ToZoneScreen();
        }

        [Fact]
        public void ZoneListShowsEveryZoneAndTheChosenOneIsBegun()
        {
            Register("cid");
            Click("BtnChangeServer");
            // Both zones must be listed before one is picked.
            Assert.True(Until(() => Shown("zone1") && Shown("zone2")));
            Click("zone1");
            Assert.True(Until(() => Shown("BtnBegin")));
            Assert.Equal("Green Valley", Scene.Login.m_ZoneName.text);

            Begin();
            GameServer.Player player = server.Data.Players.Find(p => p.accountId == server.Data.Accounts["cid"].id);
            // The chosen zone is where the server creates the player, and the client takes the
            // player's pid as its userId.
            Assert.Equal(1, player.zoneId);
            Assert.Equal(player.pid, NetManager.instance.userId);
        }

        [Fact]
        public void BeginGameRunsTheAsyncInitThenANewPlayerFightsTheGuardBattle_ItsEndGoesToTheTown()
        {
            Register("dee");
            Begin();
            // A sdyncInitStep of 0 marks the async init as finished; LoadPlayer in the page tests
            // waits on the same value.
            Assert.Equal(0, StaticData.sdyncInitStep);
            Assert.Equal(SceneType.BATTLE, StaticData.loadScene);
            Assert.Equal(Battle.CopyType.GUARD, StaticData.battleLevelData.副本类型);
            // The guard battle fields five heroes, each with two skills.
            Assert.Equal(5, StaticData.userTeam.Count);
            Assert.True(StaticData.userTeam.TrueForAll(c => c.skills.Length == 2));
            Assert.True(Scene.Manager.guideObject.activeSelf);

            // The result shows, then the battle's end goes back to the pages (BattleToUI): the town and the side bar.
            Assert.True(Until(() => Scene.Manager.battleManager.mUIMgr.mResultLabel.text != ""));
            // CurrentPage stays null during the battle and is set once BattleToUI has rebuilt the
            // pages.
            Assert.True(Until(() => UI.PageManager.GetInstance().CurrentPage != null));
            Assert.Equal("Town", UI.PageManager.GetInstance().CurrentPage.pageName);
            Assert.Equal(SceneType.UI, StaticData.loadScene);
            Assert.True(Shown("SiderBar") && !Shown("BattleUI"));
        }

        [Fact]
        public void BegunAgainThePlayerIsInTheTown_GmExpRaisesHisLevelByTheTableToItsLast_ALaterStartKeepsIt()
        {
            GameServer.Player player = ToTown("ike");
            // Two frames let the town fill its labels before the level is read.
            Engine.Frames(2);
            Assert.Contains("mLabelPlayerLevel  \"1\"", Program.Run("show"));
            // Level 1 needs 100 exp, level 2 another 200: 250 is level 2 with 150 over, on both sides.
            Gm(0, 0, 0, 250);
            Assert.True(Until(() => Program.Run("show").Contains("mLabelPlayerLevel  \"2\"")));
            // Client and server values are put in one array, so a mismatch shows all four numbers
            // at once.
            Assert.Equal(new[] { 2, 150, 2, 150 }, new[] { StaticData.userData.level, StaticData.userData.exp, player.level, player.exp });
            Start();
            ToZoneScreen();
            Begin();
            Engine.Frames(2);
            Assert.Contains("mLabelPlayerLevel  \"2\"", Program.Run("show"));
            // An exp grant far past the whole table must stop at level 40 on both sides, never
            // beyond it.
            Gm(0, 0, 0, 1000000);
            Assert.True(Until(() => player.level == 40 && StaticData.userData.level == 40));
        }

        [Fact]
        public void GmSoulStonesOfAHeldHeroAreHis_TheSoulStoneWindowShowsThemAsHisPage_HeEvolves()
        {
            GameServer.Player player = ToTown("kay");
            GameServer.Hero archer = player.heroes.Find(h => h.heroId == 2);
            // Grants five of goods 2002 to the player. The wait then expects hero 2's soul stones
            // to read 10 on both the server and the client.
            Gm(2, 2002, 0, 5);
            Assert.True(Until(() => archer.soulStone == 10 && UI.UIHero.GetHeroById(2).stone == 10));
            UI.SoulStoneDetailWindow window = UI.PageManager.GetInstance().OpenPage("SoulStoneDetailWindow", string.Empty).GetComponent<UI.SoulStoneDetailWindow>();
            window.Init(2);
            // "10 / 10" means the held stones meet the evolve cost shown by the window.
            Assert.Equal("[000000]10 / 10[-]", window.m_goNumLabel.GetComponent<UILabel>().text);
            window.GetComponent<UI.Page>().Close();
            UI.PageManager.GetInstance().OpenPage("HeroInfoWindow", "heroid=2");
            Engine.Frames(3);
            // Evolving asks for confirmation, so confirm must be clicked after m_goSoulStone.
            Click("m_goSoulStone");
            Click("confirm");
            Assert.True(Until(() => archer.starId == 2 && UI.UIHero.GetHeroById(2).star == 2));
            // Evolving spends every stone: the star rises to 2 and the stones fall to 0 on both
            // sides.
            Assert.Equal(new[] { 0, 0 }, new[] { archer.soulStone, UI.UIHero.GetHeroById(2).stone });
        }

        [Fact]
        public void HeroesFedPillsKeepTheirLevelAndExpOnALaterStart()
        {
            GameServer.Player player = ToTown("lee");
            UI.PageManager.GetInstance().OpenPage("DrinkExpWater", "id=3001");
            // Each pill gives 100 exp: two make 200, level 2 (100 to 300).
            UI.ExpHeroListItem cell = null;
            // The cell is assigned inside the condition because the hero list fills over several
            // frames.
            Assert.True(Until(() => (cell = System.Array.Find(UI.PageManager.GetInstance().CurrentPage.GetComponentsInChildren<UI.ExpHeroListItem>(), c => c.HeroData.heroId == 1)) != null));
            UICamera.Click(cell.gameObject);
            UICamera.Click(cell.gameObject);
            UICamera.Click(UI.PageManager.GetInstance().CurrentPage.transform.Find("close").gameObject);
            // The wait is on the server's value, so the restart below can only read back exp that
            // the server already holds.
            Assert.True(Until(() => player.heroes[0].levelExp == 200));
            Start();
            ToZoneScreen();
            Begin();
            UI.PageManager.GetInstance().OpenPage("HeroInfoWindow", "heroid=1");
            Engine.Frames(3);
            string shown = Program.Run("show");
            // After a restart, level 2 and 200 of 300 exp come from the server's data rather than
            // from client memory.
            Assert.Contains("\"Lv.2\"", shown);
            Assert.Contains("\"EXP 200/300\"", shown);
        }

        [Fact]
        public void NextStartLogsInQuicklyFromTheStoredAccount()
        {
            Register("eve");
            Begin();
            Start();
            ToZoneScreen();
            // The second start skipped the choice screen, because the account stored by the first
            // start was used.
            Assert.Equal(LoginManager.LoginType.LOGIN_TYPE_ACCOUNT, LoginManager.getInstance().m_LoginType);
            Begin();
        }

        [Fact]
        public void QuickLoginBeginsAsTheDevicesGuestAndTheNextStartDoesSoAgain()
        {
            Start();
            Assert.True(Until(() => Shown("BtnQuick")));
            Click("BtnQuick");
            ToZoneScreen();
            Begin();
            // The guest account key is "guest:" followed by the device id, so the same device
            // always maps to the same account.
            string guest = "guest:" + SystemInfo.deviceUniqueIdentifier;
            Assert.True(server.Data.Accounts.ContainsKey(guest));
            Start();
            ToZoneScreen();
            Begin();
            // The second start reuses the guest account, so the server still holds only one player
            // for it.
            Assert.Single(server.Data.Players.FindAll(p => p.accountId == server.Data.Accounts[guest].id));
        }

        [Fact]
        public void LogOutReturnsToTheChoiceOfLoginAndForgetsTheStoredAccount()
        {
            Register("fay");
            Click("BtnLogout");
            Assert.True(Until(() => Shown("BtnAccount")));
            // LOGIN_TYPE_NO shows that logging out cleared the stored login type.
            Assert.Equal(LoginManager.LoginType.LOGIN_TYPE_NO, LoginManager.GetLoginType());
        }

        [Fact]
        public void GmAddObjectChangesThePlayersGoods()
        {
            Register("hal");
            Begin();
            // The fields are typed before the count is read and the commit comes after, so only
            // the commit's +4 is measured.
            Type("classInput", "2");
            Type("objectInput", "3001");
            Type("propInput", "0");
            Type("numInput", "4");
            GameServer.Player player = server.Data.Players.Find(p => p.accountId == server.Data.Accounts["hal"].id);
            int before = player.goods.Find(g => g.goodsId == 3001).num;
            Click("BtnGMCommit");
            Assert.True(Until(() => player.goods.Find(g => g.goodsId == 3001).num == before + 4));
        }

        [Fact]
        public void RestartThroughTheSdkCleansTheGameDataAndBeginsANewLogin()
        {
            Start();
            // Set after Start but before the login reaches its SDK step, so this start signs in
            // through the SDK.
            SDKTools.platformId = 7;
            AndroidJavaObject.SignInUser = "phone-user-2";
            ToZoneScreen();
            Begin();
            // The reset rebuilds the login at once: a new login scene, no server list, userId 0
            // and platform 0.
            Click("BtnReset");
            Assert.NotNull(Scene.Login);
            Assert.False(LoginManager.getInstance().m_IsGetServerList);
            Assert.Equal(0, NetManager.instance.userId);
            Assert.Equal(0, SDKTools.platformId);
            Assert.True(Until(() => Shown("BtnAccount")));
        }

        [Fact]
        public void SdkSignInWithAPlatformIdRunsThroughTheSdkStandIn()
        {
            Start();
            SDKTools.platformId = 7;
            AndroidJavaObject.SignInUser = "phone-user-1";
            ToZoneScreen();
            Assert.True(SDKTools.sdkLoginChecked);
            // SDK accounts are keyed as "platformId:user", here 7 and phone-user-1.
            Assert.True(server.Data.Accounts.ContainsKey("7:phone-user-1"));
            Assert.Equal(server.Data.Accounts["7:phone-user-1"].id, LoginManager.getInstance().m_LoginAccountId);
            Begin();

            // Billing answers unpaid: no order waits for the server's check.
            SDKTools.Call("pay", "order-1");
            Assert.Empty(SDKTools.waitForCheckOrderStrList);
            // A paid order waits until the server confirms it; the stand-in server confirms none.
            AndroidJavaObject.Paid = true;
            SDKTools.Call("pay", "order-2");
            // Thirty frames give the client time to send any check; the order must still be
            // waiting after them.
            Engine.Frames(30);
            Assert.Equal(new[] { "order-2" }, SDKTools.waitForCheckOrderStrList);
        }

        [Theory]
        [InlineData("1.9.2", "1.10.0", -1)]
        [InlineData("1.9.2.0.0", "1.9.2", 0)]
        [InlineData("2.0", "1.99.99", 1)]
        [InlineData("", "0.0.1", -1)]
        [InlineData("1.x", "1.0", -1)]
        public void VersionsCompareByNumberPartByPart(string a, string b, int expected)
        {
            // Math.Sign reduces any result to -1, 0 or 1. The cases show a numeric comparison (9 <
            // 10), trailing zero parts counting as equal, an empty string ranking lowest, and a
            // non-number part ranking below 0.
            Assert.Equal(expected, Math.Sign(UnzipEnter.CompareVersion(a, b)));
        }

        [Fact]
        public void ForcedUpdateOffersOnlyTheUpdateWhichOpensTheAppPage()
        {
            // A forced update shows its box with no cancel button; confirming quits the app.
            server.Data.update = "force";
            Start();
            Assert.True(Until(() => Box() != null));
            Assert.Equal(LanguageTools.GetText(2806), Box());
            Assert.False(Shown("cancel"));
            Click("confirm");
            Assert.True(Application.isQuitting);
        }

        [Fact]
        public void OptionalUpdateDeclinedGoesOnToTheLogin()
        {
            // An optional update can be declined, and the login then continues as normal.
            server.Data.update = "optional";
            Start();
            Assert.True(Until(() => Box() != null));
            Assert.Equal(LanguageTools.GetText(2807), Box());
            Click("cancel");
            Assert.True(Until(() => Shown("BtnAccount")));
        }

        [Fact]
        public void AuditModeTalksToTheAppAddressFromThenOn()
        {
            // Both values are set before Start. The client must switch server_ip to appUrl when
            // the server reports audit mode.
            server.Data.audit = true;
            server.Data.appUrl = "http://127.0.0.1:" + server.Port + "/audit/";
            Start();
            Assert.True(Until(() => Shown("BtnAccount")));
            Assert.True(AppStoreCtrl.IsAppStoreAudit);
            Assert.Equal(server.Data.appUrl, StaticData.server_ip);
        }

        [Fact]
        public void StatesFollowEachOtherAsTheLoginGoes()
        {
            // The states are built without a scene or UI; CheckTransitions alone decides the next
            // state from their fields.
            LoginLogic logic = new LoginLogic(null, null);
            LoginSelectType select = new LoginSelectType(StateID.LOGIN_SELECT_TYPE, logic);
            // With nothing chosen, a state returns its own id, meaning it stays where it is.
            Assert.Equal(StateID.LOGIN_SELECT_TYPE, select.CheckTransitions());
            select.m_SelectType = LoginManager.LoginType.LOGIN_TYPE_QUICK;
            Assert.Equal(StateID.LOGIN_QUICK, select.CheckTransitions());
            select.m_SelectType = LoginManager.LoginType.LOGIN_TYPE_ACCOUNT;
            Assert.Equal(StateID.LOGIN_ACCOUNT_REGISTER_LOGIN, select.CheckTransitions());

            LoginAccountRL account = new LoginAccountRL(StateID.LOGIN_ACCOUNT_REGISTER_LOGIN, logic);
            account.atype = LoginLogic.AccountType.ACCOUNT_TYPE_REGISTER;
            Assert.Equal(StateID.LOGIN_CHECK, account.CheckTransitions());
            account.ToLoginType();
            Assert.Equal(StateID.LOGIN_SELECT_TYPE, account.CheckTransitions());

            LoginZoneUI zones = new LoginZoneUI(StateID.LOGIN_ZONE_UI, logic);
            Assert.Equal(StateID.LOGIN_ZONE_UI, zones.CheckTransitions());
            zones.m_bChangeServer = true;
            Assert.Equal(StateID.LOGIN_GET_ZONE, zones.CheckTransitions());

            LoginGetZone getZone = new LoginGetZone(StateID.LOGIN_GET_ZONE, logic);
            getZone.m_SeverType = LoginLogic.ServerType.SERVER_TYPE_BEGIN_GAME;
            Assert.Equal(StateID.LOGIN_GET_ZONE, getZone.CheckTransitions());
            // Getting the zone needs the server list first; only then does it move to
            // LOGIN_TO_BEGIN.
            LoginManager.getInstance().m_IsGetServerList = true;
            Assert.Equal(StateID.LOGIN_TO_BEGIN, getZone.CheckTransitions());
            // With a platform id set, the same state holds in LOGIN_GET_ZONE even though the list
            // is present.
            SDKTools.platformId = 7;
            Assert.Equal(StateID.LOGIN_GET_ZONE, getZone.CheckTransitions());
            // This test changed the shared LoginManager directly, so it resets it here; platformId
            // is cleared by Dispose.
            LoginManager.Reset();
        }

        [Fact]
        public void AStartAtTheAppsOwnDatabaseVersionUnzipsTheAppsDatabase_AndAgain()
        {
            // With the server at the app's own version, the database shipped with the app is
            // unzipped instead of a download.
            server.Data.version = StaticData.VersionCode;
            Start();
            Assert.True(Until(() => Shown("BtnAccount")));
            Assert.NotEmpty(Com.Cyvenex.H1.Blo.DictModuleBlo.GetModuleLimitedBlo());
            // A second start covers the case where that database is already unzipped.
            Start();
            Assert.True(Until(() => Shown("BtnAccount")));
        }

        [Fact]
        public void DatabaseZipUnzipsIntoTheDataFolderAndABrokenOneThrows()
        {
            // Created explicitly because in this test nothing else has made the data folder.
            Directory.CreateDirectory(data);
            string zip = Path.Combine(data, "H1.xx");
            // Disposing the ZipOutputStream finishes the archive and closes the file before
            // UnzipFile reads it.
            using (ZipOutputStream output = new ZipOutputStream(File.Create(zip)))
            {
                output.PutNextEntry(new ZipEntry("H1"));
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes("SQLite format 3");
                output.Write(bytes, 0, bytes.Length);
            }
            UnzipGetSql.UnzipFile(zip, data, string.Empty);
            Assert.Equal("SQLite format 3", File.ReadAllText(Path.Combine(data, "H1")));

            // The same path is overwritten with plain text, so unzipping it must throw.
            File.WriteAllText(zip, "not a zip");
            Assert.ThrowsAny<Exception>(() => UnzipGetSql.UnzipFile(zip, data, string.Empty));
        }
    }
}
