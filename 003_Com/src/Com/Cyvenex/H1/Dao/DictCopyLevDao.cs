/*
 * Reads Dict_Copy_Lev rows into DictCopyLev models by Condition and OrderBy, caching each list in
 * CacheManager; there is no per-id lookup, so one level is found through GetList.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Copy_Lev, cached per id and per query.
	/// </summary>
	public class DictCopyLevDao
	{
		private static readonly string cacheKey = "DictCopyLev";
		private static readonly string selectSql = "SELECT CLId,CId,OrderId,MusicTime,Music FROM Dict_Copy_Lev";

		/// <summary>
		/// MusicTime is read as a double; names must match selectSql.
		/// </summary>
		private static DictCopyLev GenerateModel(SQLiteQuery query) {
			DictCopyLev model = new DictCopyLev() {
				CLId = query.GetInteger("CLId"),
				CId = query.GetInteger("CId"),
				OrderId = query.GetInteger("OrderId"),
				MusicTime = query.GetDouble("MusicTime"),
				Music = query.GetString("Music")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictCopyLev> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				// For Condition "CId=12" and OrderBy "OrderId" the key is
				// "DictCopyLev_CId=12_OrderId".
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictCopyLev>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictCopyLev> modeList = new List<DictCopyLev>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			// An empty list is cached too, so a condition with no rows is not queried again.
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
