/*
 * Loads Dict_Copy_Limit rows into DictCopyLimit objects through SqliteGate and caches each result
 * list in CacheManager. GetList derives the key from the filter and sort, returns a stored list on
 * a hit, and on a miss queries, maps rows with GenerateModel, and stores the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Copy_Limit, cached per id and per query.
	/// </summary>
	public class DictCopyLimitDao
	{
		private static readonly string cacheKey = "DictCopyLimit";
		private static readonly string selectSql = "SELECT CLimitId,CId,LimitType,PropId,NextCId,C2 FROM Dict_Copy_Limit";

		/// <summary>
		/// Every column, C2 included, is read as an integer by its name in selectSql.
		/// </summary>
		private static DictCopyLimit GenerateModel(SQLiteQuery query) {
			DictCopyLimit model = new DictCopyLimit() {
				CLimitId = query.GetInteger("CLimitId"),
				CId = query.GetInteger("CId"),
				LimitType = query.GetInteger("LimitType"),
				PropId = query.GetInteger("PropId"),
				NextCId = query.GetInteger("NextCId"),
				C2 = query.GetInteger("C2")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictCopyLimit> GetList(string Condition, string OrderBy) {
			// For example, Condition "CId=4" with an empty OrderBy gives the key
			// DictCopyLimit_CId=4 and a query with no ORDER BY, so row order is left to SQLite.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictCopyLimit>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				// Condition is raw SQL text and must form a complete expression.
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictCopyLimit> modeList = new List<DictCopyLimit>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
