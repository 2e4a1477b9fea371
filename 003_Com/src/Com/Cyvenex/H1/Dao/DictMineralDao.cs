using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Mineral, cached per id and per query.
	/// </summary>
	public class DictMineralDao
	{
		private static readonly string cacheKey = "DictMineral";
		private static readonly string selectSql = "SELECT MId,mineralDefenderCount,resource1,resource2,resource3,resource4,resource5,itemId,name FROM Dict_Mineral";

		private static DictMineral GenerateModel(SQLiteQuery query) {
			DictMineral model = new DictMineral() {
				MId = query.GetInteger("MId"),
				mineralDefenderCount = query.GetInteger("mineralDefenderCount"),
				resource1 = query.GetInteger("resource1"),
				resource2 = query.GetInteger("resource2"),
				resource3 = query.GetInteger("resource3"),
				resource4 = query.GetInteger("resource4"),
				resource5 = query.GetInteger("resource5"),
				itemId = query.GetInteger("itemId"),
				name = query.GetString("name")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictMineral GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictMineral) CacheManager.Get(CacheKey);
			}
			DictMineral model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE MId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}
	}
}
