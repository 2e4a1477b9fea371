/*
 * Reads Dict_Copy rows from the SQLite store given by SqliteGate.GetDao into DictCopy models and
 * keeps each result in CacheManager, keyed by "DictCopy" plus the id or the query strings.
 * GetModel and GetList share GenerateModel, and a repeated key is answered from the cache until
 * CacheManager.Clear runs.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Copy, cached per id and per query.
	/// </summary>
	public class DictCopyDao
	{
		private static readonly string cacheKey = "DictCopy";
		private static readonly string selectSql = "SELECT CId,BCId,CName,Type,OrderId,Status,ExitNum,Pic,Seq,Pos,iPos,Description,PlayerMaxScore,MaxScore,Cost FROM Dict_Copy";

		/// <summary>
		/// The column names must match those in selectSql; Pos, iPos, PlayerMaxScore and MaxScore
		/// are read as doubles.
		/// </summary>
		private static DictCopy GenerateModel(SQLiteQuery query) {
			DictCopy model = new DictCopy() {
				CId = query.GetInteger("CId"),
				BCId = query.GetInteger("BCId"),
				CName = query.GetString("CName"),
				Type = query.GetInteger("Type"),
				OrderId = query.GetInteger("OrderId"),
				Status = query.GetInteger("Status"),
				ExitNum = query.GetInteger("ExitNum"),
				Pic = query.GetString("Pic"),
				Seq = query.GetInteger("Seq"),
				Pos = query.GetDouble("Pos"),
				iPos = query.GetDouble("iPos"),
				Description = query.GetString("Description"),
				PlayerMaxScore = query.GetDouble("PlayerMaxScore"),
				MaxScore = query.GetDouble("MaxScore"),
				Cost = query.GetInteger("Cost")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictCopy GetModel(int id) {
			// For id 12 the key is "DictCopy_12".
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictCopy) CacheManager.Get(CacheKey);
			}
			DictCopy model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE CId=?1", id);
			// Only the first matching row is used.
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictCopy> GetList(string Condition, string OrderBy) {
			// With Condition "Type=44" and an empty OrderBy the key is "DictCopy_Type=44"; with
			// both empty it is "DictCopy", the whole table.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictCopy>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			// Condition and OrderBy go into the SQL text as given, so they must be SQL fragments
			// over these columns.
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictCopy> modeList = new List<DictCopy>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			// The cached list is the one returned, so a caller that changes it changes what later
			// calls with the same key get.
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
