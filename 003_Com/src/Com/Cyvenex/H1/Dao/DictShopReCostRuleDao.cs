/*
 * Reads Dict_Shop_Re_Cost_Rule rows into DictShopReCostRule models and caches each result list in
 * CacheManager. GetList builds a cache key and a SQL command from the same optional condition and
 * order, and returns a cached list if there is one; otherwise it steps the query, maps each row
 * with GenerateModel and caches the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Shop_Re_Cost_Rule, cached per id and per query.
	/// </summary>
	public class DictShopReCostRuleDao
	{
		private static readonly string cacheKey = "DictShopReCostRule";
		private static readonly string selectSql = "SELECT SRCRId,SId,ReCount,ReCost FROM Dict_Shop_Re_Cost_Rule";

		/// <summary>
		/// Columns are read by name, so they must match the names in selectSql.
		/// </summary>
		private static DictShopReCostRule GenerateModel(SQLiteQuery query) {
			DictShopReCostRule model = new DictShopReCostRule() {
				SRCRId = query.GetInteger("SRCRId"),
				SId = query.GetInteger("SId"),
				ReCount = query.GetInteger("ReCount"),
				ReCost = query.GetInteger("ReCost")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictShopReCostRule> GetList(string Condition, string OrderBy) {
			// With Condition "SId=3" and OrderBy "ReCount" the key is
			// "DictShopReCostRule_SId=3_ReCount"; null or empty parts add nothing.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictShopReCostRule>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictShopReCostRule> modeList = new List<DictShopReCostRule>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			// An empty result still gives an empty list, and that list is cached too.
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
