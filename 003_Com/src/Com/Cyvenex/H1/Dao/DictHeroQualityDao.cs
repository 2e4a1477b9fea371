/*
 * Reads Dict_Hero_Quality, a table of HQId and HQExp, into DictHeroQuality objects. GetModel
 * returns one object by HQId and GetList returns filtered or ordered lists. Both check
 * CacheManager with a key derived from cacheKey, query SQLite through SqliteGate only on a miss,
 * and cache the mapped result.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Quality, cached per id and per query.
	/// </summary>
	public class DictHeroQualityDao
	{
		private static readonly string cacheKey = "DictHeroQuality";
		private static readonly string selectSql = "SELECT HQId,HQExp FROM Dict_Hero_Quality";

		private static DictHeroQuality GenerateModel(SQLiteQuery query) {
			DictHeroQuality model = new DictHeroQuality() {
				HQId = query.GetInteger("HQId"),
				HQExp = query.GetInteger("HQExp")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictHeroQuality GetModel(int id) {
			// For id 4 the key is "DictHeroQuality_4"; the id becomes text through string
			// concatenation.
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictHeroQuality) CacheManager.Get(CacheKey);
			}
			DictHeroQuality model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE HQId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			// Release comes after the only Step and GenerateModel call, since the model is read
			// from the query's current row.
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		public static IList<DictHeroQuality> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroQuality>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			// The command text runs as built, with no bound parameters, so Condition must be
			// complete SQL such as "HQExp>100".
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroQuality> modeList = new List<DictHeroQuality>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
