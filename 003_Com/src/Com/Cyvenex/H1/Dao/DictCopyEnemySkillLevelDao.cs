/*
 * Loads Dict_Copy_Enemy_Skill_Level rows into DictCopyEnemySkillLevel objects through SqliteGate
 * and caches each list in CacheManager. GetList builds a key from the filter and sort and returns
 * a stored list if one exists. On a miss it queries, maps rows with GenerateModel, and stores
 * them.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Copy_Enemy_Skill_Level, cached per id and per query.
	/// </summary>
	public class DictCopyEnemySkillLevelDao
	{
		private static readonly string cacheKey = "DictCopyEnemySkillLevel";
		private static readonly string selectSql = "SELECT CESLId,CEId,HSId,Slot FROM Dict_Copy_Enemy_Skill_Level";

		/// <summary>
		/// The four integer columns are read by the names given in selectSql.
		/// </summary>
		private static DictCopyEnemySkillLevel GenerateModel(SQLiteQuery query) {
			DictCopyEnemySkillLevel model = new DictCopyEnemySkillLevel() {
				CESLId = query.GetInteger("CESLId"),
				CEId = query.GetInteger("CEId"),
				HSId = query.GetInteger("HSId"),
				Slot = query.GetInteger("Slot")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictCopyEnemySkillLevel> GetList(string Condition, string OrderBy) {
			// For example, Condition "CEId=20" with OrderBy "Slot" gives the key
			// DictCopyEnemySkillLevel_CEId=20_Slot and the query WHERE CEId=20 ORDER BY Slot.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictCopyEnemySkillLevel>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				// Condition is inserted as raw SQL text after WHERE.
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictCopyEnemySkillLevel> modeList = new List<DictCopyEnemySkillLevel>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			// Release runs once all rows are read, before the list is stored.
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
