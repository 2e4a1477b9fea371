/*
 * Reads Dict_Star rows into DictStar objects, by StarId through GetModel or as lists through
 * GetList with optional filter and order text. Each method returns the CacheManager entry when its
 * key exists. Otherwise it queries SQLite via SqliteGate, maps rows with GenerateModel, releases
 * the query and caches the result before returning it.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Star, cached per id and per query.
	/// </summary>
	public class DictStarDao
	{
		private static readonly string cacheKey = "DictStar";
		private static readonly string selectSql = "SELECT StarId,StarUpCost,ExpMax,LevelUpCost,ReturnSp FROM Dict_Star";

		private static DictStar GenerateModel(SQLiteQuery query) {
			DictStar model = new DictStar() {
				StarId = query.GetInteger("StarId"),
				StarUpCost = query.GetInteger("StarUpCost"),
				ExpMax = query.GetInteger("ExpMax"),
				LevelUpCost = query.GetInteger("LevelUpCost"),
				ReturnSp = query.GetInteger("ReturnSp")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictStar GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictStar) CacheManager.Get(CacheKey);
			}
			DictStar model = null;
			// StarId is bound as ?1, so GetModel(2) runs the select with " WHERE StarId=?1" and
			// caches the result under "DictStar_2".
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE StarId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		public static IList<DictStar> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictStar>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			// WHERE is appended before ORDER BY; with Condition empty and OrderBy "StarId", the
			// SQL ends in " ORDER BY StarId" and the key is "DictStar_StarId".
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictStar> modeList = new List<DictStar>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
