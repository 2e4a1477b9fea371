/*
 * Maps Dict_Head_Poto rows to DictHeadPoto objects and caches them in CacheManager. GetModel
 * fetches one row by HPId under the key "DictHeadPoto_" plus the id, for example "DictHeadPoto_7".
 * GetList caches whole result sets keyed by the filter and order text, so the same Condition and
 * OrderBy always look up the same entry.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Head_Poto, cached per id and per query.
	/// </summary>
	public class DictHeadPotoDao
	{
		private static readonly string cacheKey = "DictHeadPoto";
		private static readonly string selectSql = "SELECT HPId,HPTId,ShowOrder,ModelId,IconName FROM Dict_Head_Poto";

		private static DictHeadPoto GenerateModel(SQLiteQuery query) {
			DictHeadPoto model = new DictHeadPoto() {
				HPId = query.GetInteger("HPId"),
				HPTId = query.GetInteger("HPTId"),
				ShowOrder = query.GetInteger("ShowOrder"),
				ModelId = query.GetInteger("ModelId"),
				IconName = query.GetString("IconName")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictHeadPoto GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictHeadPoto) CacheManager.Get(CacheKey);
			}
			DictHeadPoto model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE HPId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			// Release runs whether or not a row was found, and always before the result is cached.
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		public static IList<DictHeadPoto> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeadPoto>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeadPoto> modeList = new List<DictHeadPoto>();
			// Step advances one row per pass until no rows remain; an empty result leaves an empty
			// list, which is cached and returned rather than null.
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
