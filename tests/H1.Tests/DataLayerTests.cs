/*
 * Exercises the dictionary data layer against an SQLite database that is built once from the
 * shipped dict.sql script into a new temp folder. Each test points the persistent data path at
 * that folder and empties the cache. The tests then check id lookups, filtered and ordered lists,
 * and cache keys made from the where and order-by text. They also check that repeated lookups,
 * misses included, issue no further query, as counted through SqliteGate's DAO.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using Microsoft.Data.Sqlite;
using Xunit;

namespace H1.Tests
{
    /// <summary>The cache, the database folder and StaticData are shared with the game-state and
    /// engine tests, so these run in their collection, one at a time.</summary>
    [Collection("engine")]
    public class DataLayerTests
    {
        /// <summary>
        /// Built once by the static initializer. GameStateTests and GameRuleTests reuse the same
        /// database through this field.
        /// </summary>
        internal static readonly string Folder = BuildDatabase();

        // Runs the shipped 003_Com/Data/dict.sql into <temp>/H1, where SqliteGate looks.
        static string BuildDatabase()
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "003_Com/Data/dict.sql"))) dir = Path.GetDirectoryName(dir);
            // A new GUID-named folder each run keeps separate runs from sharing a database file.
            string folder = Path.Combine(Path.GetTempPath(), "h1-data-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Pooling=False means disposing the connection really closes the file, so the data
            // layer can open it afterwards.
            using (var db = new SqliteConnection("Data Source=" + Path.Combine(folder, "H1") + ";Pooling=False"))
            {
                db.Open();
                var command = db.CreateCommand();
                command.CommandText = File.ReadAllText(Path.Combine(dir, "003_Com/Data/dict.sql"));
                // The whole script runs as one command, and the SQLite provider executes its
                // statements in turn.
                command.ExecuteNonQuery();
            }
            return folder;
        }

        public DataLayerTests()
        {
            UnityEngine.Application.persistentDataPath = Folder;
            // Every test starts with an empty cache, so Same checks and query counts are not
            // affected by earlier tests.
            CacheManager.Clear();
        }

        /// <summary>
        /// Gives the DAO's running query count. Tests compare counts taken before and after a
        /// lookup, never an absolute number.
        /// </summary>
        static int Queries() { return SqliteGate.GetDao().DebugCount(); }

        [Fact]
        public void LookupByIdGivesTheRow()
        {
            DictCopy copy = DictCopyBlo.GetCopyById(102);
            Assert.Equal("Old Bridge", copy.CName);
            Assert.Equal(260, copy.Pos.Value);
            Assert.Equal(2, DictVIPDataBlo.GetVIPLevelById(2));
        }

        [Fact]
        public void FilteredListsGiveTheRowsInOrder()
        {
            // Heroes come back as 3 then 2, so the order is the query's own ordering, not
            // ascending id.
            Assert.Equal(new[] { 3, 2 }, DictCopyEnemyBlo.GetCopyEnemysByCopyLev(1011).Select(e => e.HeroId));
            Assert.Equal(new[] { 101, 102 }, DictHeroSkillBlo.GetAll("1").Select(s => s.HSId));
            // A comma-separated id string gives one row for each id listed.
            Assert.Equal(new[] { 1011, 1021 }, DictHeroSkillSelectTargetBlo.GetAll("1011,1021").Select(t => t.HSRId));
        }

        [Fact]
        public void SecondIdenticalLookupComesFromTheCache()
        {
            DictCopy first = DictCopyBlo.GetCopyById(101);
            List<DictCopyEnemy> enemies = DictCopyEnemyBlo.GetCopyEnemysByCopyLev(1011);
            int before = Queries();
            // Assert.Same proves the cached object itself is returned. The unchanged count proves
            // no query was made.
            Assert.Same(first, DictCopyBlo.GetCopyById(101));
            Assert.Same(enemies, DictCopyEnemyBlo.GetCopyEnemysByCopyLev(1011));
            Assert.Equal(before, Queries());
        }

        [Fact]
        public void MissingIdGivesNullAndEmptyFilterGivesEmptyList()
        {
            Assert.Null(DictCopyBlo.GetCopyById(999));
            Assert.Empty(DictCopyEnemyBlo.GetCopyEnemysByCopyLev(999));
            // A missing VIP id gives 0 instead of throwing.
            Assert.Equal(0, DictVIPDataBlo.GetVIPLevelById(999));
        }

        [Fact]
        public void CacheKeyIsBuiltFromWhereAndOrderBy()
        {
            IList<DictCopy> byOrder = DictCopyDao.GetList("BCId=1", "OrderId");
            IList<DictCopy> byOrderDesc = DictCopyDao.GetList("BCId=1", "OrderId DESC");
            Assert.Equal(new[] { 101, 102 }, byOrder.Select(c => c.CId));
            Assert.Equal(new[] { 102, 101 }, byOrderDesc.Select(c => c.CId));
            // The key joins the table name, the where text and the order-by text with underscores.
            // So "OrderId" and "OrderId DESC" are cached apart, and each keeps its own row order.
            Assert.True(CacheManager.IsExist("DictCopy_BCId=1_OrderId"));
            Assert.True(CacheManager.IsExist("DictCopy_BCId=1_OrderId DESC"));
        }

        [Fact]
        public void CachedMissIsNotQueriedAgain()
        {
            // A null result is cached too, so asking again for 42 makes no new query.
            Assert.Null(DictHeroDao.GetModel(42));
            int before = Queries();
            Assert.Null(DictHeroDao.GetModel(42));
            Assert.Equal(before, Queries());
        }
    }
}
