/*
 * Reads Dict_Family_Name rows, each an FNId and a Name string, into DictFamilyName models through
 * GetList. Each result list is cached in CacheManager under the table prefix plus the condition
 * and order text.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Family_Name, cached per id and per query.
	/// </summary>
	public class DictFamilyNameDao
	{
		private static readonly string cacheKey = "DictFamilyName";
		private static readonly string selectSql = "SELECT FNId,Name FROM Dict_Family_Name";

		private static DictFamilyName GenerateModel(SQLiteQuery query) {
			DictFamilyName model = new DictFamilyName() {
				FNId = query.GetInteger("FNId"),
				Name = query.GetString("Name")
			};
			return model;
		}

		public static IList<DictFamilyName> GetList(string Condition, string OrderBy) {
			// Calling with an empty Condition and OrderBy reads the whole table once, under the
			// bare key "DictFamilyName".
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictFamilyName>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictFamilyName> modeList = new List<DictFamilyName>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			// Every caller after the first gets this same list instance.
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
