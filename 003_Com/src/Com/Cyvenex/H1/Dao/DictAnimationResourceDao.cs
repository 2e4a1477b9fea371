/*
 * Maps rows of Dict_Animation_Resource, of which only ARId is read, to DictAnimationResource
 * models. GetModel looks up one id and GetList runs a condition and order given as SQL text. Both
 * first check the shared CacheManager under a key built from this table's prefix, then store
 * whatever they read, so each distinct key reaches the database once until CacheManager.Clear is
 * called.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Animation_Resource, cached per id and per query.
	/// </summary>
	public class DictAnimationResourceDao
	{
		private static readonly string cacheKey = "DictAnimationResource";
		private static readonly string selectSql = "SELECT ARId FROM Dict_Animation_Resource";

		private static DictAnimationResource GenerateModel(SQLiteQuery query) {
			DictAnimationResource model = new DictAnimationResource() {
				ARId = query.GetInteger("ARId")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictAnimationResource GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictAnimationResource) CacheManager.Get(CacheKey);
			}
			DictAnimationResource model = null;
			// ?1 binds id as a parameter, and only the first row of the result becomes the model.
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE ARId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		public static IList<DictAnimationResource> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			// Key example: Condition "ARId>5" with OrderBy "ARId" gives the key
			// "DictAnimationResource_ARId>5_ARId".
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictAnimationResource>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictAnimationResource> modeList = new List<DictAnimationResource>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			// Every later hit on this key returns this same list instance, so a caller that
			// changes it changes the cache.
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
