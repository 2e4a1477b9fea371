/*
 * Reads Dict_Copy_Re_Cost_Rule rows (CRCRId, ReCount, Cost) into DictCopyReCostRule models through
 * GetList. Each distinct pair of condition and order is queried once and then served from
 * CacheManager.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Copy_Re_Cost_Rule, cached per id and per query.
	/// </summary>
	public class DictCopyReCostRuleDao
	{
		private static readonly string cacheKey = "DictCopyReCostRule";
		private static readonly string selectSql = "SELECT CRCRId,ReCount,Cost FROM Dict_Copy_Re_Cost_Rule";

		private static DictCopyReCostRule GenerateModel(SQLiteQuery query) {
			DictCopyReCostRule model = new DictCopyReCostRule() {
				CRCRId = query.GetInteger("CRCRId"),
				ReCount = query.GetInteger("ReCount"),
				Cost = query.GetInteger("Cost")
			};
			return model;
		}

		public static IList<DictCopyReCostRule> GetList(string Condition, string OrderBy) {
			// The same condition with a different OrderBy, or the same condition written
			// differently, gets its own key and its own query.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictCopyReCostRule>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictCopyReCostRule> modeList = new List<DictCopyReCostRule>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			// The list is stored even when empty, so a condition that matches no rows is not
			// queried again.
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
