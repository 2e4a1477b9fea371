/*
 * Reads Dict_Hero_Skill_Buff_Factor rows into DictHeroSkillBuffFactor objects, one list per query,
 * and keeps each list in CacheManager. GetList turns Condition and OrderBy into both a cache key
 * and an SQL statement. It answers from the cache when the key exists; otherwise it queries
 * through SqliteGate, maps each row with GenerateModel and stores the result.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Skill_Buff_Factor, cached per id and per query.
	/// </summary>
	public class DictHeroSkillBuffFactorDao
	{
		private static readonly string cacheKey = "DictHeroSkillBuffFactor";
		private static readonly string selectSql = "SELECT HSBFId,HSBId,BFId,DefaultBFNum,GrowUpNum FROM Dict_Hero_Skill_Buff_Factor";

		private static DictHeroSkillBuffFactor GenerateModel(SQLiteQuery query) {
			// DefaultBFNum and GrowUpNum are read as double and narrowed to float, so they keep
			// about seven significant digits.
			DictHeroSkillBuffFactor model = new DictHeroSkillBuffFactor() {
				HSBFId = query.GetInteger("HSBFId"),
				HSBId = query.GetInteger("HSBId"),
				BFId = query.GetInteger("BFId"),
				DefaultBFNum = (float)query.GetDouble("DefaultBFNum"),
				GrowUpNum = (float)query.GetDouble("GrowUpNum")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictHeroSkillBuffFactor> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroSkillBuffFactor>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroSkillBuffFactor> modeList = new List<DictHeroSkillBuffFactor>();
			// The loop runs while Step returns true. A query with no rows therefore yields, and
			// caches, an empty list rather than null.
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
