/*
 * Loads Dict_Head_Poto_Type rows into DictHeadPotoType objects through SqliteGate and caches each
 * list in CacheManager. GetList makes a key from the filter and sort and returns a stored list if
 * present. Otherwise it queries, maps rows with GenerateModel, and stores the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Head_Poto_Type, cached per id and per query.
	/// </summary>
	public class DictHeadPotoTypeDao
	{
		private static readonly string cacheKey = "DictHeadPotoType";
		private static readonly string selectSql = "SELECT HPTId,IconHide,VipLevel,GetWay,Requirement FROM Dict_Head_Poto_Type";

		/// <summary>
		/// IconHide, GetWay and Requirement are read as strings and the other two columns as
		/// integers.
		/// </summary>
		private static DictHeadPotoType GenerateModel(SQLiteQuery query) {
			DictHeadPotoType model = new DictHeadPotoType() {
				HPTId = query.GetInteger("HPTId"),
				IconHide = query.GetString("IconHide"),
				VipLevel = query.GetInteger("VipLevel"),
				GetWay = query.GetString("GetWay"),
				Requirement = query.GetString("Requirement")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictHeadPotoType> GetList(string Condition, string OrderBy) {
			// When both Condition and OrderBy are empty, the key is just DictHeadPotoType and the
			// whole table is read in no set order.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeadPotoType>) CacheManager.Get(CacheKey);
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
			IList<DictHeadPotoType> modeList = new List<DictHeadPotoType>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			// Release runs only after the last row has been mapped.
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
