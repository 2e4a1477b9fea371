/*
 * Loads Dict_Hero rows into DictHero objects, either one at a time by HeroId through GetModel or
 * as filtered, ordered lists through GetList. Each method consults CacheManager before touching
 * SQLite and stores what it read afterwards. Repeated calls with the same id, or the same
 * Condition and OrderBy, therefore get the stored result while that key exists.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero, cached per id and per query.
	/// </summary>
	public class DictHeroDao
	{
		private static readonly string cacheKey = "DictHero";
		private static readonly string selectSql = "SELECT HeroId,HType,ResourceName,StarGoodsId,TypeClassId,ModelId FROM Dict_Hero";

		private static DictHero GenerateModel(SQLiteQuery query) {
			DictHero model = new DictHero() {
				HeroId = query.GetInteger("HeroId"),
				HType = query.GetInteger("HType"),
				ResourceName = query.GetString("ResourceName"),
				StarGoodsId = query.GetInteger("StarGoodsId"),
				TypeClassId = query.GetInteger("TypeClassId"),
				ModelId = query.GetString("ModelId")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictHero GetModel(int id) {
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictHero) CacheManager.Get(CacheKey);
			}
			DictHero model = null;
			// HeroId is bound as parameter ?1 rather than spliced into the text, and only the
			// first matching row is mapped.
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE HeroId=?1", id);
			if(query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			CacheManager.Set(CacheKey, model);
			return model;
		}

		public static IList<DictHero> GetList(string Condition, string OrderBy) {
			// With no Condition and no OrderBy the key is just "DictHero", the entry for the full
			// table.
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHero>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHero> modeList = new List<DictHero>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
