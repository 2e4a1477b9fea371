/*
 * Reads Dict_Shop rows into DictShop objects, one by Sid through GetModel or as lists through
 * GetList with optional WHERE and ORDER BY text. Both methods look in CacheManager first, under
 * "DictShop_" plus the id or plus the argument text. Only on a miss do they query SQLite, map rows
 * with GenerateModel, release the query and store the result.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Shop, cached per id and per query.
	/// </summary>
	public class DictShopDao
	{
		private static readonly string cacheKey = "DictShop";
		/// <summary>
		/// Every column that GenerateModel reads by name, including coinUpTime and SellerId, must
		/// appear in this list.
		/// </summary>
		private static readonly string selectSql = "SELECT Sid,ShopClassId,InitialCoins,InitialMoney,CoinWise,CrystalWise,coinUpTime,SellerId FROM Dict_Shop";

		private static DictShop GenerateModel(SQLiteQuery query) {
			DictShop model = new DictShop() {
				Sid = query.GetInteger("Sid"),
				ShopClassId = query.GetInteger("ShopClassId"),
				InitialCoins = query.GetInteger("InitialCoins"),
				InitialMoney = query.GetInteger("InitialMoney"),
				CoinWise = query.GetInteger("CoinWise"),
				CrystalWise = query.GetInteger("CrystalWise"),
				coinUpTime = query.GetInteger("coinUpTime"),
				SellerId = query.GetInteger("SellerId")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictShop GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictShop) CacheManager.Get(CacheKey);
			}
			DictShop model = null;
			// Sid is bound as parameter ?1; a shop id with no row returns null.
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE Sid=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		public static IList<DictShop> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictShop>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			// For Condition "ShopClassId=2" and no OrderBy, the key is "DictShop_ShopClassId=2"
			// and the SQL ends in " WHERE ShopClassId=2".
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictShop> modeList = new List<DictShop>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
