/*
 * Reads Dict_Hero_Skill_Buff_Factor_Transform rows, each a pair of HSBFTId and HSBFId, into
 * DictHeroSkillBuffFactorTransform objects. GetList builds one cache key and one SQL statement
 * from its optional Condition and OrderBy. It returns the list held in CacheManager when the key
 * exists; otherwise it runs the query through SqliteGate, maps rows with GenerateModel and caches
 * the new list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Skill_Buff_Factor_Transform, cached per id and per query.
	/// </summary>
	public class DictHeroSkillBuffFactorTransformDao
	{
		private static readonly string cacheKey = "DictHeroSkillBuffFactorTransform";
		private static readonly string selectSql = "SELECT HSBFTId,HSBFId FROM Dict_Hero_Skill_Buff_Factor_Transform";

		private static DictHeroSkillBuffFactorTransform GenerateModel(SQLiteQuery query) {
			DictHeroSkillBuffFactorTransform model = new DictHeroSkillBuffFactorTransform() {
				HSBFTId = query.GetInteger("HSBFTId"),
				HSBFId = query.GetInteger("HSBFId")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictHeroSkillBuffFactorTransform> GetList(string Condition, string OrderBy) {
			// The key and the SQL grow from the same parts in the same order, so one Condition and
			// OrderBy pair maps to one cached list. For example, Condition "HSBFId=7" alone gives
			// the key DictHeroSkillBuffFactorTransform_HSBFId=7.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroSkillBuffFactorTransform>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroSkillBuffFactorTransform> modeList = new List<DictHeroSkillBuffFactorTransform>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
