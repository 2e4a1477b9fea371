/*
 * Reads Dict_Frist_Name rows (FNId, Name) into DictFristName models through GetList. Each result
 * list is cached in CacheManager under the table prefix plus the condition and order text.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Frist_Name, cached per id and per query.
	/// </summary>
	public class DictFristNameDao
	{
		private static readonly string cacheKey = "DictFristName";
		/// <summary>
		/// The column list here and the names read in GenerateModel must stay in step.
		/// </summary>
		private static readonly string selectSql = "SELECT FNId,Name FROM Dict_Frist_Name";

		private static DictFristName GenerateModel(SQLiteQuery query) {
			DictFristName model = new DictFristName() {
				FNId = query.GetInteger("FNId"),
				Name = query.GetString("Name")
			};
			return model;
		}

		public static IList<DictFristName> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictFristName>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			// A null or empty Condition or OrderBy adds no clause, so with both empty every row is
			// read in the order the database returns them.
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictFristName> modeList = new List<DictFristName>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
