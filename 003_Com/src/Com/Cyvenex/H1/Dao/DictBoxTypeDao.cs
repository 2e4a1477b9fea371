/*
 * Maps Dict_Box_Type rows, nine columns from ID to ThreeRestrictions, onto DictBoxType models.
 * GetModel fetches one row by ID, and GetList fetches rows by a condition and order given as SQL
 * text. Both consult CacheManager first and store what they read, null included, so repeat lookups
 * skip the database until CacheManager.Clear is called.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Box_Type, cached per id and per query.
	/// </summary>
	public class DictBoxTypeDao
	{
		private static readonly string cacheKey = "DictBoxType";
		private static readonly string selectSql = "SELECT ID,BoxCostType,InfoName,ContinusCount,CoinsMoney,BoxGetName,BroadcastMsgType,VIPRestrictions,ThreeRestrictions FROM Dict_Box_Type";

		private static DictBoxType GenerateModel(SQLiteQuery query) {
			DictBoxType model = new DictBoxType() {
				ID = query.GetInteger("ID"),
				BoxCostType = query.GetInteger("BoxCostType"),
				InfoName = query.GetString("InfoName"),
				ContinusCount = query.GetInteger("ContinusCount"),
				CoinsMoney = query.GetInteger("CoinsMoney"),
				BoxGetName = query.GetString("BoxGetName"),
				BroadcastMsgType = query.GetInteger("BroadcastMsgType"),
				VIPRestrictions = query.GetInteger("VIPRestrictions"),
				ThreeRestrictions = query.GetInteger("ThreeRestrictions")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictBoxType GetModel(int id) {
			// Key example: id 12 gives "DictBoxType_12". A cached null still makes IsExist true,
			// so a missing id returns null straight from the cache.
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictBoxType) CacheManager.Get(CacheKey);
			}
			DictBoxType model = null;
			// Only the first row of the result becomes the model; when there is no row, model
			// stays null.
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE ID=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		public static IList<DictBoxType> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictBoxType>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictBoxType> modeList = new List<DictBoxType>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			// The stored list is the one returned, so callers share it and must not change it.
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
