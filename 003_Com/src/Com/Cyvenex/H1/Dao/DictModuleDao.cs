/*
 * Reads Dict_Module rows into DictModule objects and keeps one list per distinct query in
 * CacheManager. GetList builds a cache key and an SQL statement from the optional Condition and
 * OrderBy, and returns the cached list on a hit. Otherwise it runs the query through SqliteGate,
 * maps each row with GenerateModel, releases the query and stores the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Module, cached per id and per query.
	/// </summary>
	public class DictModuleDao
	{
		private static readonly string cacheKey = "DictModule";
		private static readonly string selectSql = "SELECT MId,ModuleName,LevelLimit,VipLevelLimit,OpenLevel,OpenVipLevel FROM Dict_Module";

		private static DictModule GenerateModel(SQLiteQuery query) {
			// ModuleName is the only text column; the five others are read as integers.
			DictModule model = new DictModule() {
				MId = query.GetInteger("MId"),
				ModuleName = query.GetString("ModuleName"),
				LevelLimit = query.GetInteger("LevelLimit"),
				VipLevelLimit = query.GetInteger("VipLevelLimit"),
				OpenLevel = query.GetInteger("OpenLevel"),
				OpenVipLevel = query.GetInteger("OpenVipLevel")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictModule> GetList(string Condition, string OrderBy) {
			// Two calls with the same Condition text but a different OrderBy get separate keys and
			// separate cached lists.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictModule>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictModule> modeList = new List<DictModule>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
