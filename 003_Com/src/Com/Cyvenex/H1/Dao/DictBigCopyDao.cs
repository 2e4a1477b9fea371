/*
 * Reads Dict_Big_Copy rows into DictBigCopy models (BCId, OrderId) through GetList, the only
 * lookup here. It keeps each result list in CacheManager under this table's prefix plus the
 * condition and order text.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Big_Copy, cached per id and per query.
	/// </summary>
	public class DictBigCopyDao
	{
		private static readonly string cacheKey = "DictBigCopy";
		private static readonly string selectSql = "SELECT BCId,OrderId FROM Dict_Big_Copy";

		private static DictBigCopy GenerateModel(SQLiteQuery query) {
			DictBigCopy model = new DictBigCopy() {
				BCId = query.GetInteger("BCId"),
				OrderId = query.GetInteger("OrderId")
			};
			return model;
		}

		public static IList<DictBigCopy> GetList(string Condition, string OrderBy) {
			// With no condition and no order, the key is the bare prefix, which stands for the
			// whole table.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictBigCopy>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictBigCopy> modeList = new List<DictBigCopy>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			// Even an empty list is stored, so a query that matched no rows is not run again.
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
