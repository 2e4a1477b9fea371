/*
 * Reads Dict_Hero_Skill rows into DictHeroSkill objects, either one row by HSId or as lists for a
 * filter and sort order, and keeps every result in CacheManager. GetModel and GetList both check
 * their cache key first and query through SqliteGate only on a miss. They map rows with
 * GenerateModel, release the query and then store what they return, so each key reaches the
 * database once while its entry stays cached.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao{
	/// <summary>
	/// Read-only access to Dict_Hero_Skill, cached per id and per query.
	/// </summary>
	public class DictHeroSkillDao
	{
		private static readonly string cacheKey = "DictHeroSkill";
		/// <summary>
		/// GenerateModel reads all 23 of these columns by name, so every name here must match one
		/// read there.
		/// </summary>
		private static readonly string selectSql = "SELECT HSId,HeroId,HSFP,HSFL,CateType,SCId,SkillName,AnimationTime,ReleaseTime,CDTime,HeroAnimation,ReleaseWeight,HQId,ResourceName,SkillAudio,Guide,AttributeState,LockState,Interruption,Power,PriorityCoefficient,DelaySound,Armor FROM Dict_Hero_Skill";

		private static DictHeroSkill GenerateModel(SQLiteQuery query) {
			// Float fields come from double columns narrowed to float. LockState and Interruption
			// are true for any nonzero value, so 1 and 2 both read as true and only 0 reads as
			// false.
			DictHeroSkill model = new DictHeroSkill() {
				HSId = query.GetInteger("HSId"),
				HeroId = query.GetInteger("HeroId"),
				HSFP = query.GetInteger("HSFP"),
				HSFL = query.GetInteger("HSFL"),
				CateType = query.GetInteger("CateType"),
				SCId = query.GetInteger("SCId"),
				SkillName = query.GetString("SkillName"),
				AnimationTime = (float)query.GetDouble("AnimationTime"),
				ReleaseTime = (float)query.GetDouble("ReleaseTime"),
				CDTime = (float)query.GetDouble("CDTime"),
				HeroAnimation = query.GetString("HeroAnimation"),
				ReleaseWeight = query.GetInteger("ReleaseWeight"),
				HQId = query.GetInteger("HQId"),
				ResourceName = query.GetString("ResourceName"),
				SkillAudio = query.GetString("SkillAudio"),
				Guide = query.GetInteger("Guide"),
				AttributeState = query.GetInteger("AttributeState"),
				LockState = query.GetInteger("LockState") != 0,
				Interruption = query.GetInteger("Interruption") != 0,
				Power = (float)query.GetDouble("Power"),
				PriorityCoefficient = (float)query.GetDouble("PriorityCoefficient"),
				DelaySound = (float)query.GetDouble("DelaySound"),
				Armor = (float)query.GetDouble("Armor")
			};
			return model;
		}

		/// <summary>
		/// An id with no row is cached as null, so it is not queried again.
		/// </summary>
		public static DictHeroSkill GetModel(int id) {
			// Example: id 42 gives the key DictHeroSkill_42 and binds 42 to ?1 in WHERE HSId=?1.
			// The id is passed as a parameter rather than pasted into the SQL.
			string CacheKey = cacheKey + "_" + id;
			if (CacheManager.IsExist(CacheKey)) {
				return (DictHeroSkill) CacheManager.Get(CacheKey);
			}
			DictHeroSkill model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query(selectSql + " WHERE HSId=?1", id);
			// Only the first matching row is mapped; with no match, model stays null.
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
		public static IList<DictHeroSkill> GetList(string Condition, string OrderBy) {
			string CacheKey = cacheKey;
			if(!string.IsNullOrEmpty(Condition)) {
				CacheKey += "_" + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CacheKey += "_" + OrderBy;
			}
			if (CacheManager.IsExist(CacheKey)) {
				return (IList<DictHeroSkill>) CacheManager.Get(CacheKey);
			}
			string CommandText = selectSql;
			if(!string.IsNullOrEmpty(Condition)) {
				CommandText += " WHERE " + Condition;
			}
			if(!string.IsNullOrEmpty(OrderBy)) {
				CommandText += " ORDER BY " + OrderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(CommandText);
			IList<DictHeroSkill> modeList = new List<DictHeroSkill>();
			while(query.Step()) {
				modeList.Add(GenerateModel(query));
			}
			query.Release();
			CacheManager.Set(CacheKey, modeList);
			return modeList;
		}
	}
}
