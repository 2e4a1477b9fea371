/*
 * Reads Dict_VIP_Level rows, each with an id, a LevNum, a LevUpExp and a StaticName, into
 * DictVIPLevel objects, memoized in CacheManager. GetModel returns one level by VLId or null.
 * GetList returns every level matching raw SQL Condition and OrderBy text. A miss queries through
 * SqliteGate, converts rows with GenerateModel, releases the query, then caches and returns the
 * result.
 */
using System.Text;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	public class DictVIPLevelDao
	{
		public DictVIPLevelDao() {
		}

		private static readonly string cacheKey = "DictVIPLevel";
		
		private static DictVIPLevel GenerateModel(SQLiteQuery query) {
			DictVIPLevel model = new DictVIPLevel() {
				VLId = query.GetInteger("VLId"), 
				LevNum = query.GetInteger("LevNum"), 
				LevUpExp = query.GetInteger("LevUpExp"), 
				StaticName = query.GetString("StaticName")
			};
			return model;
		}
		
		public static DictVIPLevel GetModel(int id) {
			// Id 2, for example, maps to the key "DictVIPLevel_2".
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				object value = CacheManager.Get(CacheKey);
				if (value != null) {
					// The cast is applied only when a non-null value was found under the key.
					return (DictVIPLevel) value;
				} else {
					return null;
				}
			} else {
				DictVIPLevel model = null;
				SQLiteQuery query = SqliteGate.GetDao().Query("SELECT VLId,LevNum,LevUpExp,StaticName FROM Dict_VIP_Level WHERE VLId=" + id);
				if(query.Step()) {
					model = GenerateModel(query);
				}
				query.Release();
				query = null;
				// The result is cached even when it is null, so a missing level is remembered as
				// missing.
				CacheManager.Set(CacheKey, model);
				return model;
			}
		}

		public static IList<DictVIPLevel> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				// OrderBy text is added after Condition, so "LevNum" alone gives
				// "DictVIPLevel_LevNum".
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictVIPLevel>) CacheManager.Get(CacheKey);
			}
			
			string CommandText = "SELECT VLId,LevNum,LevUpExp,StaticName FROM Dict_VIP_Level";
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictVIPLevel> modeList = new List<DictVIPLevel>();
			// Rows are read until Step() returns false, so the list holds every matching row.
			while(query.Step()) {
				DictVIPLevel model = GenerateModel(query);
				modeList.Add(model);
			}
			query.Release();
			query = null;
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
