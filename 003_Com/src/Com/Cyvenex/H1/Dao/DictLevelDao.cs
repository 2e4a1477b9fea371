/*
 * Reads Dict_Level rows into DictLevel objects, either one by LevelId through GetModel or many
 * through GetList with optional WHERE and ORDER BY text. Lookups hit CacheManager first, under a
 * key made from cacheKey and the arguments. On a miss the row or rows are read from SQLite with
 * GenerateModel, the query is released and the result is cached.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Level, cached per id and per query.
	/// </summary>
	public class DictLevelDao
	{
		private static readonly string cacheKey = "DictLevel";
		private static readonly string selectSql = "SELECT LevelId,LevelLimited,HeroLevelLimited,LevelExp,NextLevelExp FROM Dict_Level";

		private static DictLevel GenerateModel(SQLiteQuery query) {
			DictLevel model = new DictLevel() {
				LevelId = query.GetInteger("LevelId"),
				LevelLimited = query.GetInteger("LevelLimited"),
				HeroLevelLimited = query.GetInteger("HeroLevelLimited"),
				LevelExp = query.GetInteger("LevelExp"),
				NextLevelExp = query.GetInteger("NextLevelExp")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictLevel GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictLevel) CacheManager.Get(CacheKey);
			}
			DictLevel model = null;
			// LevelId is bound as ?1; a missing level leaves model null, and that null is what
			// gets cached and returned.
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE LevelId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		/// <summary>
		/// The key is built from the raw argument text, so "LevelId&gt;1" and "LevelId &gt; 1" make
		/// two separate cache entries.
		/// </summary>
		public static IList<DictLevel> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictLevel>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictLevel> modeList = new List<DictLevel>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
