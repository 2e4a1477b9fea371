/*
 * Reads Dict_VIP_Auth rows into DictVIPAuth objects and remembers them in CacheManager under keys
 * that start with "DictVIPAuth". GetModel looks up one row by VAId. GetList builds its SQL and its
 * cache key from the same optional Condition and OrderBy strings. On a cache hit neither method
 * queries the database, so a stored result outlives later changes to the table.
 */
using System.Text;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	public class DictVIPAuthDao
	{
		public DictVIPAuthDao() {
		}

		private static readonly string cacheKey = "DictVIPAuth";
		
		/// <summary>
		/// Unlike the user-guide limit model, ValNum is read as an integer here, and ValType is
		/// read as a string.
		/// </summary>
		private static DictVIPAuth GenerateModel(SQLiteQuery query) {
			DictVIPAuth model = new DictVIPAuth() {
				VAId = query.GetInteger("VAId"), 
				VLId = query.GetInteger("VLId"), 
				ClassId = query.GetInteger("ClassId"), 
				ObjId = query.GetInteger("ObjId"), 
				PropId = query.GetInteger("PropId"), 
				ValNum = query.GetInteger("ValNum"), 
				ValType = query.GetString("ValType")
			};
			return model;
		}
		
		public static DictVIPAuth GetModel(int id) {
			// For example, id 12 gives the key "DictVIPAuth_12".
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				object value = CacheManager.Get(CacheKey);
				if (value != null) {
					return (DictVIPAuth) value;
				} else {
					return null;
				}
			} else {
				DictVIPAuth model = null;
				SQLiteQuery query = SqliteGate.GetDao().Query("SELECT VAId,VLId,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_VIP_Auth WHERE VAId=" + id);
				if(query.Step()) {
					model = GenerateModel(query);
				}
				query.Release();
				query = null;
				CacheManager.Set(CacheKey, model);
				// The model is null when no row has this VAId, and that null stays cached for this
				// id.
				return model;
			}
		}

		public static IList<DictVIPAuth> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			// A previous identical Condition/OrderBy pair returns the stored list without running
			// any SQL.
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictVIPAuth>) CacheManager.Get(CacheKey);
			}
			
			string CommandText = "SELECT VAId,VLId,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_VIP_Auth";
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictVIPAuth> modeList = new List<DictVIPAuth>();
			// Each step adds one model, in the order SQLite returns them; that order is fixed only
			// when OrderBy is given.
			while(query.Step()) {
				DictVIPAuth model = GenerateModel(query);
				modeList.Add(model);
			}
			query.Release();
			query = null;
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
