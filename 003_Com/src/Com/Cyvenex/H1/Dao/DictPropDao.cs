using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Prop, cached per id and per query.
	/// </summary>
	public class DictPropDao
	{
		private static readonly string cacheKey = "DictProp";
		private static readonly string selectSql = "SELECT PropId,TypeName FROM Dict_Prop";

		private static DictProp GenerateModel(SQLiteQuery query) {
			DictProp model = new DictProp() {
				PropId = query.GetInteger("PropId"),
				TypeName = query.GetString("TypeName")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictProp GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictProp) CacheManager.Get(CacheKey);
			}
			DictProp model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE PropId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}
	}
}
