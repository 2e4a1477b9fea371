/*
 * Loads Dict_Hero_Quality_Equip rows into DictHeroQualityEquip objects through SqliteGate and
 * caches each result list in CacheManager. GetList builds the key from the filter and sort,
 * returns a stored list when it exists, and on a miss queries, maps rows with GenerateModel, and
 * stores them.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Quality_Equip, cached per id and per query.
	/// </summary>
	public class DictHeroQualityEquipDao
	{
		private static readonly string cacheKey = "DictHeroQualityEquip";
		private static readonly string selectSql = "SELECT HQEId,HeroId,HQId,GoodsId,EquipPosition FROM Dict_Hero_Quality_Equip";

		/// <summary>
		/// All five columns are read as integers by their names in selectSql.
		/// </summary>
		private static DictHeroQualityEquip GenerateModel(SQLiteQuery query) {
			DictHeroQualityEquip model = new DictHeroQualityEquip() {
				HQEId = query.GetInteger("HQEId"),
				HeroId = query.GetInteger("HeroId"),
				HQId = query.GetInteger("HQId"),
				GoodsId = query.GetInteger("GoodsId"),
				EquipPosition = query.GetInteger("EquipPosition")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictHeroQualityEquip> GetList(string Condition, string OrderBy) {
			// For example, Condition "HeroId=2 AND HQId=1" with OrderBy "EquipPosition" gives the
			// key DictHeroQualityEquip_HeroId=2 AND HQId=1_EquipPosition and a query filtered by
			// both columns.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroQualityEquip>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				// Condition is raw SQL text, so compound expressions like the one above pass
				// straight through.
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroQualityEquip> modeList = new List<DictHeroQualityEquip>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
