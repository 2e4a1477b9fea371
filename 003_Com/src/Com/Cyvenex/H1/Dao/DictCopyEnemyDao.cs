/*
 * Loads Dict_Copy_Enemy rows into DictCopyEnemy objects through SqliteGate and caches each list in
 * CacheManager under the table key plus the filter and sort. GetList answers from the cache when
 * it can. Otherwise it queries, maps rows with GenerateModel, and stores the result.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Copy_Enemy, cached per id and per query.
	/// </summary>
	public class DictCopyEnemyDao
	{
		private static readonly string cacheKey = "DictCopyEnemy";
		private static readonly string selectSql = "SELECT CEId,CLId,HeroId,BattleOrder,IsBoss,DropMoney,Level FROM Dict_Copy_Enemy";

		/// <summary>
		/// IsBoss, DropMoney and Level are all read as integers, by the column names listed in
		/// selectSql.
		/// </summary>
		private static DictCopyEnemy GenerateModel(SQLiteQuery query) {
			DictCopyEnemy model = new DictCopyEnemy() {
				CEId = query.GetInteger("CEId"),
				CLId = query.GetInteger("CLId"),
				HeroId = query.GetInteger("HeroId"),
				BattleOrder = query.GetInteger("BattleOrder"),
				IsBoss = query.GetInteger("IsBoss"),
				DropMoney = query.GetInteger("DropMoney"),
				Level = query.GetInteger("Level")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictCopyEnemy> GetList(string Condition, string OrderBy) {
			// For example, Condition "CLId=7" and OrderBy "BattleOrder" give the key
			// DictCopyEnemy_CLId=7_BattleOrder and the query WHERE CLId=7 ORDER BY BattleOrder.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictCopyEnemy>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				// Condition goes into the SQL as raw text, so it must be a valid expression.
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictCopyEnemy> modeList = new List<DictCopyEnemy>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			// The list handed to CacheManager here is the same object returned to this caller.
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
