using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Goods_Quality, cached per id and per query.
	/// </summary>
	public class DictGoodsQualityDao
	{
		private static readonly string cacheKey = "DictGoodsQuality";
		private static readonly string selectSql = "SELECT GoodsId,GQuality FROM Dict_Goods_Quality";

		private static DictGoodsQuality GenerateModel(SQLiteQuery query) {
			DictGoodsQuality model = new DictGoodsQuality() {
				GoodsId = query.GetInteger("GoodsId"),
				GQuality = query.GetInteger("GQuality")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictGoodsQuality GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictGoodsQuality) CacheManager.Get(CacheKey);
			}
			DictGoodsQuality model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE GoodsId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}
	}
}
