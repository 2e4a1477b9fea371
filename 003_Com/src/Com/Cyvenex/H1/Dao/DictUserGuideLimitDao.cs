/*
 * Loads rows of the Dict_UserGuide_Limit table as DictUserGuideLimit objects and keeps the results
 * in CacheManager. GetModel fetches one row by UGLId, and GetList runs a query built from
 * caller-supplied WHERE and ORDER BY text. Both check the cache first. On a miss they query
 * through SqliteGate, map rows with GenerateModel, release the query and cache the result. Nothing
 * here removes cached entries.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	public class DictUserGuideLimitDao
	{
		public DictUserGuideLimitDao() {
		}

		private static readonly string cacheKey = "DictUserGuideLimit";
		
		/// <summary>
		/// Reads the row the query is currently on, so call it only after Step() returns true;
		/// ValNum is read with GetDouble here.
		/// </summary>
		private static DictUserGuideLimit GenerateModel(SQLiteQuery query) {
			DictUserGuideLimit model = new DictUserGuideLimit() {
				UGLId = query.GetInteger("UGLId"), 
				UGId = query.GetInteger("UGId"), 
				ClassId = query.GetInteger("ClassId"), 
				ObjId = query.GetInteger("ObjId"), 
				PropId = query.GetInteger("PropId"), 
				ValNum = query.GetDouble("ValNum")
			};
			return model;
		}
		
		public static DictUserGuideLimit GetModel(int UGLId) {
			string CacheKey = cacheKey + "_" + UGLId;
			// A missing row is cached as null, so for an unknown UGLId only the first call hits
			// the database and later calls return null from the cache.
			if (CacheManager.IsExist(CacheKey)) {
				object value = CacheManager.Get(CacheKey);
				if (value != null) {
					return (DictUserGuideLimit) value;
				} else {
					return null;
				}
			} else {
				DictUserGuideLimit model = null;
				SQLiteQuery query = SqliteGate.GetDao().Query("SELECT UGLId,UGId,ClassId,ObjId,PropId,ValNum FROM Dict_UserGuide_Limit WHERE UGLId=" + UGLId);
				if(query.Step()) {
					model = GenerateModel(query);
				}
				// The query is released after at most one Step, whether or not a row was found.
				query.Release();
				query = null;
				CacheManager.Set(CacheKey, model);
				return model;
			}
		}

		public static IList<DictUserGuideLimit> GetList(string Condition, string OrderBy) {
			// For example, Condition "UGId=3" and OrderBy "UGLId" give the key
			// "DictUserGuideLimit_UGId=3_UGLId"; with both empty, the key is just
			// "DictUserGuideLimit".
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictUserGuideLimit>) CacheManager.Get(CacheKey);
			}
			
			// Condition and OrderBy are appended as raw SQL text, so each must already be a valid
			// SQLite fragment.
			string CommandText = "SELECT UGLId,UGId,ClassId,ObjId,PropId,ValNum FROM Dict_UserGuide_Limit";
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictUserGuideLimit> modeList = new List<DictUserGuideLimit>();
			// If no rows match, an empty list, never null, is cached and returned.
			while(query.Step()) {
				DictUserGuideLimit model = GenerateModel(query);
				modeList.Add(model);
			}
			query.Release();
			query = null;
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
