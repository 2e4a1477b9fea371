/*
 * Reads Dict_Hero_Skill_Export rows into DictHeroSkillExport objects and caches one list per
 * distinct query. GetList derives a cache key and an SQL statement from the same optional
 * Condition and OrderBy. It returns the CacheManager entry when present; otherwise it queries
 * through SqliteGate, maps each row with GenerateModel, releases the query and stores the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Skill_Export, cached per id and per query.
	/// </summary>
	public class DictHeroSkillExportDao
	{
		private static readonly string cacheKey = "DictHeroSkillExport";
		private static readonly string selectSql = "SELECT HSEId,HSRId,SEId,DefaultNum,GrowUpNum,ValType FROM Dict_Hero_Skill_Export";

		private static DictHeroSkillExport GenerateModel(SQLiteQuery query) {
			// DefaultNum and GrowUpNum are narrowed from double to float, while ValType keeps the
			// text the column holds.
			DictHeroSkillExport model = new DictHeroSkillExport() {
				HSEId = query.GetInteger("HSEId"),
				HSRId = query.GetInteger("HSRId"),
				SEId = query.GetInteger("SEId"),
				DefaultNum = (float)query.GetDouble("DefaultNum"),
				GrowUpNum = (float)query.GetDouble("GrowUpNum"),
				ValType = query.GetString("ValType")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictHeroSkillExport> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroSkillExport>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			// The list is filled from every row before Release and before it is cached.
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroSkillExport> modeList = new List<DictHeroSkillExport>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
