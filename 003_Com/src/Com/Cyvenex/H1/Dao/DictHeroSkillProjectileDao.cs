using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Skill_Projectile, cached per id and per query.
	/// </summary>
	public class DictHeroSkillProjectileDao
	{
		private static readonly string cacheKey = "DictHeroSkillProjectile";
		private static readonly string selectSql = "SELECT HSPId,HSRId FROM Dict_Hero_Skill_Projectile";

		private static DictHeroSkillProjectile GenerateModel(SQLiteQuery query) {
			DictHeroSkillProjectile model = new DictHeroSkillProjectile() {
				HSPId = query.GetInteger("HSPId"),
				HSRId = query.GetInteger("HSRId")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictHeroSkillProjectile> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroSkillProjectile>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroSkillProjectile> modeList = new List<DictHeroSkillProjectile>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
