/*
 * Loads Dict_Arena_Reward rows into DictArenaReward objects through SqliteGate and stores each
 * result list in CacheManager under a key built from the table key, the filter and the sort.
 * GetList returns a stored list when its key exists. Otherwise it runs the query, maps every row
 * with GenerateModel, and stores the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Arena_Reward, cached per id and per query.
	/// </summary>
	public class DictArenaRewardDao
	{
		private static readonly string cacheKey = "DictArenaReward";
		private static readonly string selectSql = "SELECT ARId,Type,Rank,RankMax,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Arena_Reward";

		/// <summary>
		/// Columns are read by the names in selectSql, so a renamed column must change in both
		/// places; ValNum is read as a double and ValType as a string.
		/// </summary>
		private static DictArenaReward GenerateModel(SQLiteQuery query) {
			DictArenaReward model = new DictArenaReward() {
				ARId = query.GetInteger("ARId"),
				Type = query.GetInteger("Type"),
				Rank = query.GetInteger("Rank"),
				RankMax = query.GetInteger("RankMax"),
				ClassId = query.GetInteger("ClassId"),
				ObjId = query.GetInteger("ObjId"),
				PropId = query.GetInteger("PropId"),
				ValNum = query.GetDouble("ValNum"),
				ValType = query.GetString("ValType")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictArenaReward> GetList(string Condition, string OrderBy) {
			// For example, Condition "Type=1" and OrderBy "Rank" give the key
			// DictArenaReward_Type=1_Rank and the query WHERE Type=1 ORDER BY Rank.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictArenaReward>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				// Condition is inserted as raw SQL text, so it must be a complete expression.
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictArenaReward> modeList = new List<DictArenaReward>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
