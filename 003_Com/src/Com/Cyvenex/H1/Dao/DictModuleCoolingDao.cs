using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Module_Cooling, cached per id and per query.
	/// </summary>
	public class DictModuleCoolingDao
	{
		private static readonly string cacheKey = "DictModuleCooling";
		private static readonly string selectSql = "SELECT MCId,Cooling FROM Dict_Module_Cooling";

		private static DictModuleCooling GenerateModel(SQLiteQuery query) {
			DictModuleCooling model = new DictModuleCooling() {
				MCId = query.GetInteger("MCId"),
				Cooling = query.GetInteger("Cooling")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictModuleCooling GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictModuleCooling) CacheManager.Get(CacheKey);
			}
			DictModuleCooling model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE MCId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}
	}
}
