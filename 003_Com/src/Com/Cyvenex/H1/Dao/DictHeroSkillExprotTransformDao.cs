/*
 * Reads Dict_Hero_Skill_Exprot_Transform rows, each pairing HSETId with HSEId, into
 * DictHeroSkillExprotTransform objects. GetList checks CacheManager under a key built from
 * Condition and OrderBy. On a miss it runs the matching SQL through SqliteGate, maps rows with
 * GenerateModel, releases the query and caches the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Skill_Exprot_Transform, cached per id and per query.
	/// </summary>
	public class DictHeroSkillExprotTransformDao
	{
		private static readonly string cacheKey = "DictHeroSkillExprotTransform";
		private static readonly string selectSql = "SELECT HSETId,HSEId FROM Dict_Hero_Skill_Exprot_Transform";

		private static DictHeroSkillExprotTransform GenerateModel(SQLiteQuery query) {
			DictHeroSkillExprotTransform model = new DictHeroSkillExprotTransform() {
				HSETId = query.GetInteger("HSETId"),
				HSEId = query.GetInteger("HSEId")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictHeroSkillExprotTransform> GetList(string Condition, string OrderBy) {
			// Example: Condition "HSEId=4" and OrderBy "HSETId" give the key
			// DictHeroSkillExprotTransform_HSEId=4_HSETId and SQL ending WHERE HSEId=4 ORDER BY
			// HSETId.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroSkillExprotTransform>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				// Condition is appended as raw SQL text after WHERE, so it must be a complete SQL
				// expression over these columns.
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroSkillExprotTransform> modeList = new List<DictHeroSkillExprotTransform>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
