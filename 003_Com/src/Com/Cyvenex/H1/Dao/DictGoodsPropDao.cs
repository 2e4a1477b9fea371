/*
 * Loads Dict_Goods_Prop rows into DictGoodsProp objects through SqliteGate and caches each result
 * list in CacheManager. GetList forms the key from the filter and sort and returns a stored list
 * on a hit. On a miss it queries, maps every row with GenerateModel, and stores the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Goods_Prop, cached per id and per query.
	/// </summary>
	public class DictGoodsPropDao
	{
		private static readonly string cacheKey = "DictGoodsProp";
		private static readonly string selectSql = "SELECT GPId,GoodsId,ClassId,ObjId,PropId,LevelProp,PropValue,BasicMaxValue FROM Dict_Goods_Prop";

		/// <summary>
		/// PropValue and BasicMaxValue are read as doubles and the rest as integers, each by its
		/// name in selectSql.
		/// </summary>
		private static DictGoodsProp GenerateModel(SQLiteQuery query) {
			DictGoodsProp model = new DictGoodsProp() {
				GPId = query.GetInteger("GPId"),
				GoodsId = query.GetInteger("GoodsId"),
				ClassId = query.GetInteger("ClassId"),
				ObjId = query.GetInteger("ObjId"),
				PropId = query.GetInteger("PropId"),
				LevelProp = query.GetInteger("LevelProp"),
				PropValue = query.GetDouble("PropValue"),
				BasicMaxValue = query.GetDouble("BasicMaxValue")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictGoodsProp> GetList(string Condition, string OrderBy) {
			// For example, Condition "GoodsId=9" with OrderBy "PropId" gives the key
			// DictGoodsProp_GoodsId=9_PropId and the query WHERE GoodsId=9 ORDER BY PropId.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictGoodsProp>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				// Condition goes in as raw SQL text and must be a complete expression.
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictGoodsProp> modeList = new List<DictGoodsProp>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
