/*
 * Loads Dict_Hero_Quality_Fight_Power rows into DictHeroQualityFightPower objects through
 * SqliteGate and caches each list in CacheManager. GetList checks a key formed from the filter and
 * sort. On a miss it runs the query, maps rows with GenerateModel, and stores the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Quality_Fight_Power, cached per id and per query.
	/// </summary>
	public class DictHeroQualityFightPowerDao
	{
		private static readonly string cacheKey = "DictHeroQualityFightPower";
		private static readonly string selectSql = "SELECT HQFPId,HeroId,HQId,HQFightPower FROM Dict_Hero_Quality_Fight_Power";

		/// <summary>
		/// HQFightPower is read as a double and the three id columns as integers, by their names in
		/// selectSql.
		/// </summary>
		private static DictHeroQualityFightPower GenerateModel(SQLiteQuery query) {
			DictHeroQualityFightPower model = new DictHeroQualityFightPower() {
				HQFPId = query.GetInteger("HQFPId"),
				HeroId = query.GetInteger("HeroId"),
				HQId = query.GetInteger("HQId"),
				HQFightPower = query.GetDouble("HQFightPower")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictHeroQualityFightPower> GetList(string Condition, string OrderBy) {
			// For example, Condition "HeroId=2" with OrderBy "HQId" gives the key
			// DictHeroQualityFightPower_HeroId=2_HQId and the query WHERE HeroId=2 ORDER BY HQId.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroQualityFightPower>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				// Condition is inserted as raw SQL text after WHERE.
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroQualityFightPower> modeList = new List<DictHeroQualityFightPower>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			// An empty result is stored in the cache the same as any other.
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
