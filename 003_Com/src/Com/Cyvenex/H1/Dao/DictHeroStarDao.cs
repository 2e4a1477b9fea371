/*
 * Reads Dict_Hero_Star rows into DictHeroStar objects and caches one list per distinct query in
 * CacheManager. GetList checks the key built from Condition and OrderBy. On a miss it runs the
 * matching SQL through SqliteGate, maps rows with GenerateModel, releases the query and stores the
 * list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Star, cached per id and per query.
	/// </summary>
	public class DictHeroStarDao
	{
		private static readonly string cacheKey = "DictHeroStar";
		private static readonly string selectSql = "SELECT HStarId,HeroId,StarId,STRG,AGIG,INTG FROM Dict_Hero_Star";

		private static DictHeroStar GenerateModel(SQLiteQuery query) {
			// STRG, AGIG and INTG are kept as double, with no narrowing.
			DictHeroStar model = new DictHeroStar() {
				HStarId = query.GetInteger("HStarId"),
				HeroId = query.GetInteger("HeroId"),
				StarId = query.GetInteger("StarId"),
				STRG = query.GetDouble("STRG"),
				AGIG = query.GetDouble("AGIG"),
				INTG = query.GetDouble("INTG")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictHeroStar> GetList(string Condition, string OrderBy) {
			// Example: Condition "HeroId=9" with no OrderBy gives the key DictHeroStar_HeroId=9
			// and SQL ending WHERE HeroId=9, with no ORDER BY clause added.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroStar>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroStar> modeList = new List<DictHeroStar>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
