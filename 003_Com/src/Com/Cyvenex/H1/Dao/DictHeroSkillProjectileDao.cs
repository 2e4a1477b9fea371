/*
 * Reads Dict_Hero_Skill_Projectile rows into DictHeroSkillProjectile objects and keeps one list
 * per distinct query in CacheManager. GetList builds a cache key and SQL from the optional
 * Condition and OrderBy and answers from the cache when it can. Otherwise it queries through
 * SqliteGate, maps each row with GenerateModel, releases the query and caches the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Skill_Projectile, cached per id and per query.
	/// </summary>
	public class DictHeroSkillProjectileDao
	{
		private static readonly string cacheKey = "DictHeroSkillProjectile";
		/// <summary>
		/// Several columns land in properties with other names. CurveSpeed, Offset1, Offset2,
		/// Curve1, Curve2 and CurveType go to differently named properties, Born goes to born and
		/// CollideType to projCollideType. Renaming a column therefore means editing both this list
		/// and GenerateModel.
		/// </summary>
		private static readonly string selectSql = "SELECT HSPId,HSRId,Speed,CollideRadius,CurveSpeed,Born,Offset1,Offset2,Curve1,Curve2,CurveType,CollideType FROM Dict_Hero_Skill_Projectile";

		private static DictHeroSkillProjectile GenerateModel(SQLiteQuery query) {
			// Speed and CollideRadius are narrowed to float; the curve and offset values stay
			// double.
			DictHeroSkillProjectile model = new DictHeroSkillProjectile() {
				HSPId = query.GetInteger("HSPId"),
				HSRId = query.GetInteger("HSRId"),
				Speed = (float)query.GetDouble("Speed"),
				CollideRadius = (float)query.GetDouble("CollideRadius"),
				进入曲线的速度 = query.GetDouble("CurveSpeed"),
				born = query.GetInteger("Born"),
				偏移1 = query.GetDouble("Offset1"),
				偏移2 = query.GetDouble("Offset2"),
				曲线系数1 = query.GetDouble("Curve1"),
				曲线系数2 = query.GetDouble("Curve2"),
				曲线类型 = query.GetInteger("CurveType"),
				projCollideType = query.GetInteger("CollideType")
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
