/*
 * Loads Dict_Goods_Compound_Rule rows into DictGoodsCompoundRule objects through SqliteGate and
 * caches each list in CacheManager. GetList derives a key from the filter and sort and answers
 * from the cache when the key exists. Otherwise it queries, maps rows with GenerateModel, and
 * stores the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Goods_Compound_Rule, cached per id and per query.
	/// </summary>
	public class DictGoodsCompoundRuleDao
	{
		private static readonly string cacheKey = "DictGoodsCompoundRule";
		private static readonly string selectSql = "SELECT GCRId,GoodsId,NeedGoodsId,NumberNeed FROM Dict_Goods_Compound_Rule";

		/// <summary>
		/// All four columns are read as integers by their names in selectSql.
		/// </summary>
		private static DictGoodsCompoundRule GenerateModel(SQLiteQuery query) {
			DictGoodsCompoundRule model = new DictGoodsCompoundRule() {
				GCRId = query.GetInteger("GCRId"),
				GoodsId = query.GetInteger("GoodsId"),
				NeedGoodsId = query.GetInteger("NeedGoodsId"),
				NumberNeed = query.GetInteger("NumberNeed")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictGoodsCompoundRule> GetList(string Condition, string OrderBy) {
			// For example, Condition "GoodsId=8" with no OrderBy gives the key
			// DictGoodsCompoundRule_GoodsId=8 and a query without ORDER BY.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictGoodsCompoundRule>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				// Condition is raw SQL text inserted after WHERE.
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictGoodsCompoundRule> modeList = new List<DictGoodsCompoundRule>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			// The list stored here is the same object that this call returns.
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
