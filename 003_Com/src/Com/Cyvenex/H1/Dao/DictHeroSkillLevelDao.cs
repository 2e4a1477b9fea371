/*
 * Reads Dict_Hero_Skill_Level rows into DictHeroSkillLevel objects and keeps one list per query in
 * CacheManager. GetList turns its optional Condition and OrderBy into a cache key and an SQL
 * statement, and returns the cached list on a hit. Otherwise it queries through SqliteGate, maps
 * every row with GenerateModel, releases the query and stores the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Skill_Level, cached per id and per query.
	/// </summary>
	public class DictHeroSkillLevelDao
	{
		private static readonly string cacheKey = "DictHeroSkillLevel";
		private static readonly string selectSql = "SELECT HSLId,HSId,Level,SkillType,SkillClassId,TriggerRate FROM Dict_Hero_Skill_Level";

		private static DictHeroSkillLevel GenerateModel(SQLiteQuery query) {
			// TriggerRate keeps the double read from its column; the other five fields are
			// integers.
			DictHeroSkillLevel model = new DictHeroSkillLevel() {
				HSLId = query.GetInteger("HSLId"),
				HSId = query.GetInteger("HSId"),
				Level = query.GetInteger("Level"),
				SkillType = query.GetInteger("SkillType"),
				SkillClassId = query.GetInteger("SkillClassId"),
				TriggerRate = query.GetDouble("TriggerRate")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictHeroSkillLevel> GetList(string Condition, string OrderBy) {
			// With both arguments null or empty, the key is just DictHeroSkillLevel and the SQL
			// reads the whole table.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroSkillLevel>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroSkillLevel> modeList = new List<DictHeroSkillLevel>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
