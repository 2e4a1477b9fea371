/*
 * Reads Dict_Shop_Item rows into DictShopItem objects, singly by SIId through GetModel or as lists
 * through GetList. Results go into CacheManager under keys starting with cacheKey. Later calls
 * with the same id, or the same Condition and OrderBy, are answered from CacheManager without a
 * query while that key exists.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Shop_Item, cached per id and per query.
	/// </summary>
	public class DictShopItemDao
	{
		private static readonly string cacheKey = "DictShopItem";
		private static readonly string selectSql = "SELECT SIId,Sid,GoodsId,CostType,Price FROM Dict_Shop_Item";

		private static DictShopItem GenerateModel(SQLiteQuery query) {
			DictShopItem model = new DictShopItem() {
				SIId = query.GetInteger("SIId"),
				Sid = query.GetInteger("Sid"),
				GoodsId = query.GetInteger("GoodsId"),
				CostType = query.GetInteger("CostType"),
				Price = query.GetInteger("Price")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictShopItem GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictShopItem) CacheManager.Get(CacheKey);
			}
			DictShopItem model = null;
			// The lookup matches SIId only; the items of one shop are read with GetList and a
			// Condition like "Sid=1".
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE SIId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			// Release is called after reading and before CacheManager.Set, on both the found and
			// the not-found path.
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		public static IList<DictShopItem> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictShopItem>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			// Each row reached by Step becomes one DictShopItem; a query with no rows yields an
			// empty list that is still cached.
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictShopItem> modeList = new List<DictShopItem>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
