/*
 * Loads Dict_Equip_Level_Fight_Power rows into DictEquipLevelFightPower objects through SqliteGate
 * and caches each list in CacheManager. GetList checks the key made from the filter and sort. If
 * the key is missing, it queries, converts rows with GenerateModel, and stores the result.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Equip_Level_Fight_Power, cached per id and per query.
	/// </summary>
	public class DictEquipLevelFightPowerDao
	{
		private static readonly string cacheKey = "DictEquipLevelFightPower";
		private static readonly string selectSql = "SELECT ELFPId,GoodsId,LevelId,FightPower FROM Dict_Equip_Level_Fight_Power";

		/// <summary>
		/// FightPower is read as a double and the other three columns as integers, all by their
		/// names in selectSql.
		/// </summary>
		private static DictEquipLevelFightPower GenerateModel(SQLiteQuery query) {
			DictEquipLevelFightPower model = new DictEquipLevelFightPower() {
				ELFPId = query.GetInteger("ELFPId"),
				GoodsId = query.GetInteger("GoodsId"),
				LevelId = query.GetInteger("LevelId"),
				FightPower = query.GetDouble("FightPower")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictEquipLevelFightPower> GetList(string Condition, string OrderBy) {
			// For example, Condition "GoodsId=100" with OrderBy "LevelId" gives the key
			// DictEquipLevelFightPower_GoodsId=100_LevelId and the query WHERE GoodsId=100 ORDER
			// BY LevelId.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictEquipLevelFightPower>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				// Condition is inserted as raw SQL text.
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictEquipLevelFightPower> modeList = new List<DictEquipLevelFightPower>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			// An empty list is stored in the cache like any other result.
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
