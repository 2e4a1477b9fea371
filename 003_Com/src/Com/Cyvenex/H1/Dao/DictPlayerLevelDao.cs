/*
 * Reads Dict_Player_Level rows into DictPlayerLevel objects and caches them in CacheManager.
 * GetModel finds one row by its LevNum column. GetList runs the table select with optional caller
 * text after WHERE and ORDER BY. Both return from the cache when the key exists; otherwise they
 * query SQLite, map rows with GenerateModel, release the query and store the result.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Player_Level, cached per id and per query.
	/// </summary>
	public class DictPlayerLevelDao
	{
		private static readonly string cacheKey = "DictPlayerLevel";
		private static readonly string selectSql = "SELECT LevNum,GoldFinger,LevUpExp FROM Dict_Player_Level";

		private static DictPlayerLevel GenerateModel(SQLiteQuery query) {
			DictPlayerLevel model = new DictPlayerLevel() {
				LevNum = query.GetInteger("LevNum"),
				GoldFinger = query.GetInteger("GoldFinger"),
				LevUpExp = query.GetInteger("LevUpExp")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictPlayerLevel GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictPlayerLevel) CacheManager.Get(CacheKey);
			}
			DictPlayerLevel model = null;
			// The id argument is matched against LevNum, so GetModel(3) reads the row whose LevNum
			// is 3 and caches it under "DictPlayerLevel_3".
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE LevNum=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		public static IList<DictPlayerLevel> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictPlayerLevel>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			// The list is built fresh from each row the query steps over, in the order set by the
			// ORDER BY text or, without it, the order the database returns.
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictPlayerLevel> modeList = new List<DictPlayerLevel>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
