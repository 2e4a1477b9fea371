/*
 * Reads Dict_Hero_Star_Level_Fight_Power rows into DictHeroStarLevelFightPower objects and keeps
 * one list per query in CacheManager. GetList forms a cache key and SQL from the optional
 * Condition and OrderBy, and returns the stored list when the key exists. Otherwise it queries
 * through SqliteGate, maps rows with GenerateModel, releases the query and caches the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Star_Level_Fight_Power, cached per id and per query.
	/// </summary>
	public class DictHeroStarLevelFightPowerDao
	{
		private static readonly string cacheKey = "DictHeroStarLevelFightPower";
		private static readonly string selectSql = "SELECT HSLFPId,StarId,LevelId,HSLFightPower FROM Dict_Hero_Star_Level_Fight_Power";

		private static DictHeroStarLevelFightPower GenerateModel(SQLiteQuery query) {
			// All four columns, HSLFightPower included, are read as integers.
			DictHeroStarLevelFightPower model = new DictHeroStarLevelFightPower() {
				HSLFPId = query.GetInteger("HSLFPId"),
				StarId = query.GetInteger("StarId"),
				LevelId = query.GetInteger("LevelId"),
				HSLFightPower = query.GetInteger("HSLFightPower")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictHeroStarLevelFightPower> GetList(string Condition, string OrderBy) {
			// Example: Condition "StarId=2 AND LevelId=10" gives the key
			// DictHeroStarLevelFightPower_StarId=2 AND LevelId=10. The raw text, spaces included,
			// becomes part of the key.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroStarLevelFightPower>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroStarLevelFightPower> modeList = new List<DictHeroStarLevelFightPower>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
