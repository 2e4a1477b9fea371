/*
 * Loads Dict_Copy_Drop rows into DictCopyDrop objects through SqliteGate, and caches the list for
 * each filter and sort in CacheManager. GetList derives the cache key, returns a stored list if
 * present, and otherwise reads all matching rows through GenerateModel before storing them.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Copy_Drop, cached per id and per query.
	/// </summary>
	public class DictCopyDropDao
	{
		private static readonly string cacheKey = "DictCopyDrop";
		private static readonly string selectSql = "SELECT CDId,CId,CEId,GoodsId,HeroId,Source,IsShow,CopyDropTypeId FROM Dict_Copy_Drop";

		/// <summary>
		/// All eight columns, IsShow and CopyDropTypeId included, are read as integers by the names
		/// in selectSql.
		/// </summary>
		private static DictCopyDrop GenerateModel(SQLiteQuery query) {
			DictCopyDrop model = new DictCopyDrop() {
				CDId = query.GetInteger("CDId"),
				CId = query.GetInteger("CId"),
				CEId = query.GetInteger("CEId"),
				GoodsId = query.GetInteger("GoodsId"),
				HeroId = query.GetInteger("HeroId"),
				Source = query.GetInteger("Source"),
				IsShow = query.GetInteger("IsShow"),
				CopyDropTypeId = query.GetInteger("CopyDropTypeId")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictCopyDrop> GetList(string Condition, string OrderBy) {
			// For example, Condition "CId=5" with OrderBy "CDId" gives the key
			// DictCopyDrop_CId=5_CDId and the query WHERE CId=5 ORDER BY CDId.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictCopyDrop>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				// Condition is raw SQL text, inserted as it is after WHERE.
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictCopyDrop> modeList = new List<DictCopyDrop>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			// The query is released only after every row has been stepped through and mapped.
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
