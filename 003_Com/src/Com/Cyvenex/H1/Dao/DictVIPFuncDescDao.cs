/*
 * Maps Dict_VIP_Func_Desc rows, each with an id, a VLId, a FuncDesc text and a ViewNum, to
 * DictVIPFuncDesc objects, and caches them in CacheManager. A lookup by VFDId and a filtered or
 * ordered list share one pattern. They check the cache, and on a miss they query through
 * SqliteGate, convert each row, release the query and store the result before returning it.
 */
using System.Text;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	public class DictVIPFuncDescDao
	{
		public DictVIPFuncDescDao() {
		}

		private static readonly string cacheKey = "DictVIPFuncDesc";
		
		private static DictVIPFuncDesc GenerateModel(SQLiteQuery query) {
			DictVIPFuncDesc model = new DictVIPFuncDesc() {
				VFDId = query.GetInteger("VFDId"), 
				VLId = query.GetInteger("VLId"), 
				FuncDesc = query.GetString("FuncDesc"), 
				ViewNum = query.GetInteger("ViewNum")
			};
			return model;
		}
		
		public static DictVIPFuncDesc GetModel(int VFDId) {
			// The key is the class prefix, "_" and the id, for example "DictVIPFuncDesc_4".
			string CacheKey = cacheKey + "_" + VFDId;
			if (CacheManager.IsExist(CacheKey)) {
				object value = CacheManager.Get(CacheKey);
				if (value != null) {
					return (DictVIPFuncDesc) value;
				} else {
					return null;
				}
			} else {
				DictVIPFuncDesc model = null;
				// VFDId is an int, so the WHERE clause gets only its decimal digits, e.g. "WHERE
				// VFDId=4".
				SQLiteQuery query = SqliteGate.GetDao().Query("SELECT VFDId,VLId,FuncDesc,ViewNum FROM Dict_VIP_Func_Desc WHERE VFDId=" + VFDId);
				if(query.Step()) {
					model = GenerateModel(query);
				}
				query.Release();
				query = null;
				// Null is stored too, so repeated lookups of an absent id skip the query.
				CacheManager.Set(CacheKey, model);
				return model;
			}
		}

		public static IList<DictVIPFuncDesc> GetList(string Condition, string OrderBy) {
			// The key starts as "DictVIPFuncDesc" and gains "_Condition" and then "_OrderBy" only
			// for the parts that are non-empty.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictVIPFuncDesc>) CacheManager.Get(CacheKey);
			}
			
			// Empty Condition or OrderBy leaves the SELECT unfiltered or unordered.
			string CommandText = "SELECT VFDId,VLId,FuncDesc,ViewNum FROM Dict_VIP_Func_Desc";
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictVIPFuncDesc> modeList = new List<DictVIPFuncDesc>();
			while(query.Step()) {
				DictVIPFuncDesc model = GenerateModel(query);
				modeList.Add(model);
			}
			// The query is released once every row has been read.
			query.Release();
			query = null;
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
