/*
 * Loads Dict_Big_Copy_Limit rows into DictBigCopyLimit objects through SqliteGate and keeps each
 * result list in CacheManager. GetList first checks for a key made of the table key, filter and
 * sort. On a miss it queries, maps each row through GenerateModel, and stores the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Big_Copy_Limit, cached per id and per query.
	/// </summary>
	public class DictBigCopyLimitDao
	{
		private static readonly string cacheKey = "DictBigCopyLimit";
		private static readonly string selectSql = "SELECT BCLId,BCId,ClassId,PropId,ValNum FROM Dict_Big_Copy_Limit";

		/// <summary>
		/// Every column here, ValNum included, is read as an integer by its name in selectSql.
		/// </summary>
		private static DictBigCopyLimit GenerateModel(SQLiteQuery query) {
			DictBigCopyLimit model = new DictBigCopyLimit() {
				BCLId = query.GetInteger("BCLId"),
				BCId = query.GetInteger("BCId"),
				ClassId = query.GetInteger("ClassId"),
				PropId = query.GetInteger("PropId"),
				ValNum = query.GetInteger("ValNum")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictBigCopyLimit> GetList(string Condition, string OrderBy) {
			// For example, Condition "BCId=3" with OrderBy "PropId" gives the key
			// DictBigCopyLimit_BCId=3_PropId and the query WHERE BCId=3 ORDER BY PropId.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictBigCopyLimit>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				// Condition is pasted in as raw SQL text and must be a complete expression.
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictBigCopyLimit> modeList = new List<DictBigCopyLimit>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			// An empty result is stored the same way as any other list.
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
