/*
 * Reads Dict_Hero_Quality_Prop rows into DictHeroQualityProp objects and keeps each result list in
 * CacheManager under a key built from the query text. GetList checks the cache first. On a miss it
 * runs the query through SqliteGate, maps every row with GenerateModel, releases the query and
 * stores the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Quality_Prop, cached per id and per query.
	/// </summary>
	public class DictHeroQualityPropDao
	{
		private static readonly string cacheKey = "DictHeroQualityProp";
		private static readonly string selectSql = "SELECT HQPId,HeroId,HQId,Hp,Attack,Defense FROM Dict_Hero_Quality_Prop";

		/// <summary>
		/// GenerateModel keeps Hp, Attack and Defense as double, with no float cast.
		/// </summary>
		private static DictHeroQualityProp GenerateModel(SQLiteQuery query) {
			DictHeroQualityProp model = new DictHeroQualityProp() {
				HQPId = query.GetInteger("HQPId"),
				HeroId = query.GetInteger("HeroId"),
				HQId = query.GetInteger("HQId"),
				Hp = query.GetDouble("Hp"),
				Attack = query.GetDouble("Attack"),
				Defense = query.GetDouble("Defense")
			};
			return model;
		}

		/// <summary>
		/// Each distinct Condition and OrderBy pair is queried once and its list is kept in the
		/// cache.
		/// </summary>
		public static IList<DictHeroQualityProp> GetList(string Condition, string OrderBy) {
			// Example: Condition "HeroId=3" and OrderBy "HQId" give the key
			// DictHeroQualityProp_HeroId=3_HQId and the SQL ending WHERE HeroId=3 ORDER BY HQId. A
			// null or empty part is left out of both.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroQualityProp>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroQualityProp> modeList = new List<DictHeroQualityProp>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
