/*
 * Drives the game server over real HTTP on a free loopback port. Each request is a 4-byte
 * big-endian op code, an 8-byte big-endian user id, then the serialized message. A 200 reply is
 * decoded as the expected message type; any other status turns the body into UTF-8 refusal text.
 * The tests cover registration and login with their refusals, zone addresses pointing back at the
 * test port, and the zipped database download holding every Dict table from dict.sql.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using Com.Cyvenex.H1.Communication;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Data.Sqlite;
using Xunit;

namespace H1.Tests
{
    /// <summary>The stand-in game server over real HTTP on a loopback port, in the wire format.</summary>
    public class GameServerTests : IDisposable
    {
        static readonly CommunicationSerializer Model = new CommunicationSerializer();
        /// <summary>
        /// One HTTP client is shared by all tests.
        /// </summary>
        static readonly HttpClient Http = new HttpClient();
        readonly int port;
        readonly GameServer.Server server;

        public GameServerTests()
        {
            // Binding to port 0 makes the OS choose a free port, which is read and then released
            // for the server.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = GameServer.Server.Start(port);
        }

        /// <summary>
        /// xUnit disposes each test's class instance, so every test's server is stopped.
        /// </summary>
        public void Dispose() => server.Stop();

        /// <summary>Posts op code, user id and the message; gives the reply, or the refusal's reason.</summary>
        (T reply, string reason) Send<T>(int code, object message, long userId = 0)
        {
            var body = new MemoryStream();
            // The shifts go 24, 16, 8, 0, most significant byte first. For example, 10006 is
            // 0x2716 and is written as 00 00 27 16; the user id is written the same way with eight
            // bytes.
            for (int i = 3; i >= 0; i--) body.WriteByte((byte)(code >> (8 * i)));
            for (int i = 7; i >= 0; i--) body.WriteByte((byte)(userId >> (8 * i)));
            Model.Serialize(body, message);
            // .Result blocks until the reply and its body have arrived.
            var answer = Http.PostAsync("http://127.0.0.1:" + port + "/", new ByteArrayContent(body.ToArray())).Result;
            byte[] bytes = answer.Content.ReadAsByteArrayAsync().Result;
            if (answer.StatusCode != HttpStatusCode.OK)
                return (default(T), Encoding.UTF8.GetString(bytes));
            return ((T)Model.Deserialize(new MemoryStream(bytes), null, typeof(T)), null);
        }

        [Fact]
        public void RegisterThenLogIn_WrongPasswordAndTakenNameRefused()
        {
            var registered = Send<SCRegister>(10006, new CSRegister { username = "ann", password = "pw", deviceKey = "d1" });
            Assert.Null(registered.reason);
            Assert.Equal("ann", registered.reply.accountInfo.UserName);
            Assert.NotEqual("", registered.reply.accountKey);

            var login = Send<SCLogin>(10008, new CSLogin { username = "ann", password = "pw", deviceKey = "d1" });
            Assert.Null(login.reason);
            // Logging in gives the same account the registration created.
            Assert.Equal(registered.reply.accountInfo.AccountId, login.reply.accountInfo.AccountId);

            // Wrong-password and taken-name refusals are matched on the server's reason text.
            Assert.Equal("wrong password", Send<SCLogin>(10008, new CSLogin { username = "ann", password = "no" }).reason);
            Assert.Contains("taken", Send<SCRegister>(10006, new CSRegister { username = "ann", password = "x" }).reason);
            // An unknown op code is refused with a reason naming that code.
            Assert.Equal("unknown op code 99999", Send<SCLogin>(99999, new CSLogin()).reason);
        }

        [Fact]
        public void ZoneAddressesPointBackAtTheServer()
        {
            var zones = Send<SCAskZoneList>(10002, new CSAskZoneList { platformId = 0 }).reply.zoneList;
            Assert.NotEmpty(zones);
            foreach (ConfigZone zone in zones)
                Assert.Equal("127.0.0.1:" + port, new Uri(zone.path).Authority);
        }

        [Fact]
        public void DatabaseZipAtSqliteUrlHoldsTheDictTables()
        {
            var version = Send<SCGameVersion>(10162, new CSGameVersion { version = "|0" }).reply;
            Assert.Equal("1", version.downloadData);

            string folder = Path.Combine(Path.GetTempPath(), "h1-zip-" + Guid.NewGuid().ToString("N"));
            new FastZip().ExtractZip(new MemoryStream(Http.GetByteArrayAsync(version.sqliteUrl).Result), folder, FastZip.Overwrite.Always, null, null, null, false, true);
            using (var db = new SqliteConnection("Data Source=" + Path.Combine(folder, "H1") + ";Pooling=False"))
            {
                db.Open();
                var tables = db.CreateCommand();
                tables.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name LIKE 'Dict%'";
                // Counts table definitions in dict.sql by splitting on "CREATE TABLE Dict_". n
                // occurrences give n+1 pieces, hence the -1. This reads the copy in the test
                // binary folder.
                int created = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "dict.sql")).Split("CREATE TABLE Dict_").Length - 1;
                // ExecuteScalar returns COUNT(*) as a long, hence the cast.
                Assert.Equal((long)created, tables.ExecuteScalar());
                var heroes = db.CreateCommand();
                heroes.CommandText = "SELECT COUNT(*) FROM Dict_Hero";
                Assert.Equal(4L, heroes.ExecuteScalar());
            }
            // Removes the extracted files once all checks pass.
            Directory.Delete(folder, true);
        }
    }
}
