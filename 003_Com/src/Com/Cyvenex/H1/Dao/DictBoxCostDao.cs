/*
 * Reads Dict_Box_Cost rows into DictBoxCost models through GetList. Each result list is cached in
 * CacheManager under the table prefix joined with the condition and order text.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Box_Cost, cached per id and per query.
	/// </summary>
	public class DictBoxCostDao
	{
		private static readonly string cacheKey = "DictBoxCost";
		private static readonly string selectSql = "SELECT BCId,BTId,CostType,CostNum FROM Dict_Box_Cost";

		/// <summary>
		/// Columns are read by the names in selectSql, so a column added there must also be read
		/// here. CostNum is taken as a double and the others as integers.
		/// </summary>
		private static DictBoxCost GenerateModel(SQLiteQuery query) {
			DictBoxCost model = new DictBoxCost() {
				BCId = query.GetInteger("BCId"),
				BTId = query.GetInteger("BTId"),
				CostType = query.GetInteger("CostType"),
				CostNum = query.GetDouble("CostNum")
			};
			return model;
		}

		public static IList<DictBoxCost> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictBoxCost>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			// Condition and OrderBy go into the SQL unchanged, so they must be valid SQL for this
			// table.
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictBoxCost> modeList = new List<DictBoxCost>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
