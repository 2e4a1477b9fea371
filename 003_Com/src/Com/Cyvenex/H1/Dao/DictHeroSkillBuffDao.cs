/*
 * Reads Dict_Hero_Skill_Buff rows into DictHeroSkillBuff objects, either by HSBId or as lists, and
 * caches the results in CacheManager under keys built from cacheKey. GenerateModel maps the
 * current row only. GetModel and GetList call it only while their query is positioned on a row,
 * and release the query once reading is done.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Skill_Buff, cached per id and per query.
	/// </summary>
	public class DictHeroSkillBuffDao
	{
		private static readonly string cacheKey = "DictHeroSkillBuff";
		private static readonly string selectSql = "SELECT HSBId,HSRId,HSId,BCId,DefaultBuffTime,TickTime FROM Dict_Hero_Skill_Buff";

		private static DictHeroSkillBuff GenerateModel(SQLiteQuery query) {
			DictHeroSkillBuff model = new DictHeroSkillBuff() {
				HSBId = query.GetInteger("HSBId"),
				HSRId = query.GetInteger("HSRId"),
				HSId = query.GetInteger("HSId"),
				BCId = query.GetInteger("BCId"),
				DefaultBuffTime = (float)query.GetDouble("DefaultBuffTime"),
				TickTime = (float)query.GetDouble("TickTime")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictHeroSkillBuff GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictHeroSkillBuff) CacheManager.Get(CacheKey);
			}
			DictHeroSkillBuff model = null;
			// HSBId is the lookup column; HSRId, HSId and BCId are read into the model but not
			// matched.
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE HSBId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		public static IList<DictHeroSkillBuff> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroSkillBuff>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			// For Condition "HSId=2" and OrderBy "HSBId", the text becomes the select plus " WHERE
			// HSId=2 ORDER BY HSBId".
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroSkillBuff> modeList = new List<DictHeroSkillBuff>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
