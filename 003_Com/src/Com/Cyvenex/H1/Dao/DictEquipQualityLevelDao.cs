/*
 * Loads Dict_Equip_Quality_Level rows into DictEquipQualityLevel objects through SqliteGate and
 * caches each list in CacheManager. GetList builds a key from the table key, filter and sort, and
 * returns a stored list if one exists. Otherwise it runs the query, maps rows with GenerateModel,
 * and stores them.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Equip_Quality_Level, cached per id and per query.
	/// </summary>
	public class DictEquipQualityLevelDao
	{
		private static readonly string cacheKey = "DictEquipQualityLevel";
		private static readonly string selectSql = "SELECT EQLId,GQId,LevelNum,EEQLExp,LevelName,EquipType,AddScale FROM Dict_Equip_Quality_Level";

		/// <summary>
		/// LevelName is read as a string and every other column, AddScale included, as an integer.
		/// </summary>
		private static DictEquipQualityLevel GenerateModel(SQLiteQuery query) {
			DictEquipQualityLevel model = new DictEquipQualityLevel() {
				EQLId = query.GetInteger("EQLId"),
				GQId = query.GetInteger("GQId"),
				LevelNum = query.GetInteger("LevelNum"),
				EEQLExp = query.GetInteger("EEQLExp"),
				LevelName = query.GetString("LevelName"),
				EquipType = query.GetInteger("EquipType"),
				AddScale = query.GetInteger("AddScale")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictEquipQualityLevel> GetList(string Condition, string OrderBy) {
			// For example, an empty Condition with OrderBy "LevelNum" gives the key
			// DictEquipQualityLevel_LevelNum and reads the whole table ordered by LevelNum.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictEquipQualityLevel>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				// A non-empty Condition is added after WHERE as raw SQL text.
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictEquipQualityLevel> modeList = new List<DictEquipQualityLevel>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
