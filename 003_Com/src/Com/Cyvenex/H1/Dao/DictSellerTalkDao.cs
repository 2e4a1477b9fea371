/*
 * Reads Dict_Seller_Talk, a table of STId and SSId pairs, into DictSellerTalk objects. GetModel
 * returns one row by STId, and GetList returns lists filtered and ordered by caller text. Each
 * checks CacheManager under a key built from cacheKey, queries SQLite through SqliteGate only on a
 * miss, and caches what it read.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Seller_Talk, cached per id and per query.
	/// </summary>
	public class DictSellerTalkDao
	{
		private static readonly string cacheKey = "DictSellerTalk";
		private static readonly string selectSql = "SELECT STId,SSId FROM Dict_Seller_Talk";

		private static DictSellerTalk GenerateModel(SQLiteQuery query) {
			DictSellerTalk model = new DictSellerTalk() {
				STId = query.GetInteger("STId"),
				SSId = query.GetInteger("SSId")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictSellerTalk GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictSellerTalk) CacheManager.Get(CacheKey);
			}
			DictSellerTalk model = null;
			// Only STId is matched; to get all rows for one SSId, use GetList with a Condition
			// such as "SSId=5".
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE STId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		public static IList<DictSellerTalk> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictSellerTalk>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			// Each cache miss sends one SQL statement; the cached list then serves later calls
			// with the same key.
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictSellerTalk> modeList = new List<DictSellerTalk>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
