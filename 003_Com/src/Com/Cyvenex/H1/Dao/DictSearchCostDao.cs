/*
 * Loads Dict_Search_Cost rows as DictSearchCost lists through GetList. GetList returns the
 * CacheManager entry when one exists for the key built from cacheKey, Condition and OrderBy.
 * Otherwise it queries SQLite, maps every row with GenerateModel and caches the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Search_Cost, cached per id and per query.
	/// </summary>
	public class DictSearchCostDao
	{
		private static readonly string cacheKey = "DictSearchCost";
		private static readonly string selectSql = "SELECT SCId,STimes,DimCost FROM Dict_Search_Cost";

		private static DictSearchCost GenerateModel(SQLiteQuery query) {
			DictSearchCost model = new DictSearchCost() {
				SCId = query.GetInteger("SCId"),
				STimes = query.GetInteger("STimes"),
				DimCost = query.GetInteger("DimCost")
			};
			return model;
		}

		/// <summary>
		/// Null and empty arguments are treated alike: each leaves both the key and the SQL
		/// unchanged.
		/// </summary>
		public static IList<DictSearchCost> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictSearchCost>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictSearchCost> modeList = new List<DictSearchCost>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			// Release follows the loop, so all rows are read before the query is let go.
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
