/*
 * Reads rows of Dict_Goods from SQLite into DictGoods objects and keeps each result in
 * CacheManager under a key built from cacheKey. GetModel looks up one row by GoodsId. GetList runs
 * a select with optional WHERE and ORDER BY text supplied by the caller. Both check the cache
 * first; on a miss they query, map each row through GenerateModel, release the query and store the
 * result before returning it.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Goods, cached per id and per query.
	/// </summary>
	public class DictGoodsDao
	{
		private static readonly string cacheKey = "DictGoods";
		/// <summary>
		/// GenerateModel reads the columns by name, so every column it asks for must stay in this
		/// select list.
		/// </summary>
		private static readonly string selectSql = "SELECT GoodsId,Type,ObjId,MaxStorage,Name,Icon,LevelLimit,Price FROM Dict_Goods";

		private static DictGoods GenerateModel(SQLiteQuery query) {
			DictGoods model = new DictGoods() {
				GoodsId = query.GetInteger("GoodsId"),
				Type = query.GetInteger("Type"),
				ObjId = query.GetInteger("ObjId"),
				MaxStorage = query.GetInteger("MaxStorage"),
				Name = query.GetString("Name"),
				Icon = query.GetString("Icon"),
				LevelLimit = query.GetInteger("LevelLimit"),
				Price = query.GetInteger("Price")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictGoods GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictGoods) CacheManager.Get(CacheKey);
			}
			DictGoods model = null;
			// The id is bound to parameter ?1, and only the first matching row is read because
			// Step is called once.
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE GoodsId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		public static IList<DictGoods> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			// Condition and OrderBy are added to the key in that order, so Condition "Type=1" with
			// OrderBy "Price" caches under "DictGoods_Type=1_Price".
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictGoods>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictGoods> modeList = new List<DictGoods>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
