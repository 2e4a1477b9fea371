/*
 * Reads Dict_Copy_Level_Story rows (CLSId, CLId, OrderNum) into DictCopyLevelStory models through
 * GetList. Each result list is cached in CacheManager under the table prefix plus the condition
 * and order text.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Copy_Level_Story, cached per id and per query.
	/// </summary>
	public class DictCopyLevelStoryDao
	{
		private static readonly string cacheKey = "DictCopyLevelStory";
		private static readonly string selectSql = "SELECT CLSId,CLId,OrderNum FROM Dict_Copy_Level_Story";

		private static DictCopyLevelStory GenerateModel(SQLiteQuery query) {
			DictCopyLevelStory model = new DictCopyLevelStory() {
				CLSId = query.GetInteger("CLSId"),
				CLId = query.GetInteger("CLId"),
				OrderNum = query.GetInteger("OrderNum")
			};
			return model;
		}

		public static IList<DictCopyLevelStory> GetList(string Condition, string OrderBy) {
			// Example: Condition "CLId=3" with OrderBy "OrderNum" gives the key
			// "DictCopyLevelStory_CLId=3_OrderNum" and SQL ending in "WHERE CLId=3 ORDER BY
			// OrderNum".
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictCopyLevelStory>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictCopyLevelStory> modeList = new List<DictCopyLevelStory>();
			// Rows are added in the order the database steps through them, so OrderBy is what
			// fixes the list order.
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
