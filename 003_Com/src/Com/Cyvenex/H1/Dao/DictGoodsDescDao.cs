/*
 * Loads Dict_Goods_Desc rows as DictGoodsDesc lists through GetList. GetList checks CacheManager
 * under a key made of cacheKey plus the Condition and OrderBy text. On a miss it builds the
 * select, maps every row with GenerateModel, releases the query and caches the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Goods_Desc, cached per id and per query.
	/// </summary>
	public class DictGoodsDescDao
	{
		private static readonly string cacheKey = "DictGoodsDesc";
		private static readonly string selectSql = "SELECT GDId,GoodsId,EQLId,Desc FROM Dict_Goods_Desc";

		private static DictGoodsDesc GenerateModel(SQLiteQuery query) {
			DictGoodsDesc model = new DictGoodsDesc() {
				GDId = query.GetInteger("GDId"),
				GoodsId = query.GetInteger("GoodsId"),
				EQLId = query.GetInteger("EQLId"),
				Desc = query.GetString("Desc")
			};
			return model;
		}

		public static IList<DictGoodsDesc> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictGoodsDesc>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			// Condition is raw SQL placed after WHERE, and it is appended before ORDER BY because
			// SQL requires that order; when both are empty the whole table is read.
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictGoodsDesc> modeList = new List<DictGoodsDesc>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
