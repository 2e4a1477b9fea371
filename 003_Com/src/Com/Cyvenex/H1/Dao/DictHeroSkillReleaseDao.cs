/*
 * Loads rows of Dict_Hero_Skill_Release from SQLite into DictHeroSkillRelease models and keeps
 * each result in CacheManager. GetModel and GetList first look up the cache, query through
 * SqliteGate only on a miss, map rows with GenerateModel, release the query and cache the result
 * before returning it.
 */
using System.Text;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
	public class DictHeroSkillReleaseDao
	{
		/// <summary>
		/// Prefix of every cache key built here; GetModel appends an id, GetList its filter and
		/// order text.
		/// </summary>
		private static readonly string cacheKey="DictHeroSkillRelease";
		/// <summary>
		/// Each column name read here must also be in the SELECT lists below. IsBreak is true only
		/// when the stored integer is exactly 1.
		/// </summary>
		private static DictHeroSkillRelease GenerateModel(SQLiteQuery query)
		{
			DictHeroSkillRelease model = new DictHeroSkillRelease();
			model.HSRId = query.GetInteger("HSRId");
			model.HSId = query.GetInteger("HSId");
			model.ReleaseTime = query.GetDouble("ReleaseTime");
			model.NeedSkillLevel = query.GetInteger("NeedSkillLevel");
			model.SelfSOId = query.GetInteger("SelfSOId");
			model.TargetSOId = query.GetInteger("TargetSOId");
			model.IsBreak = (query.GetInteger("IsBreak")==1);
			model.ProjectileARId = query.GetInteger("ProjectileARId");
			model.TerrainARId = query.GetInteger("TerrainARId");
			model.BeHitARId = query.GetInteger("BeHitARId");
			model.SBALId = query.GetInteger("SBALId");
			model.BuffHitPercent = query.GetDouble("BuffHitPercent");
			model.BuffHitPercentCorrect = query.GetInteger("BuffHitPercentCorrect");
			model.EffectDistance = query.GetDouble("EffectDistance");
			model.EffectRange = query.GetDouble("EffectRange");
			model.BoomRadius = query.GetDouble("BoomRadius");
			model.BeHitAudio = query.GetString("BeHitAudio");
			model.AttackAudio = query.GetString("AttackAudio");
			return model;
		}

		public static DictHeroSkillRelease GetModel(int HSRId)
		{
			// For id 42 the key is "DictHeroSkillRelease_42".
			string cacheName=cacheKey+"_"+HSRId;
			// A cached null also counts as a hit, so an id with no row is queried only once.
			if(CacheManager.IsExist(cacheName))
			{
                object data=CacheManager.Get(cacheName);
                if (data!=null)
                {
                	return (DictHeroSkillRelease)data;
                }
                else
                {
                	return null;
                }
			}
			DictHeroSkillRelease model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HSRId,HSId,ReleaseTime,NeedSkillLevel,SelfSOId,TargetSOId,IsBreak,ProjectileARId,TerrainARId,BeHitARId,SBALId,BuffHitPercent,BuffHitPercentCorrect,EffectDistance,EffectRange,BoomRadius,BeHitAudio,AttackAudio FROM Dict_Hero_Skill_Release WHERE HSRId="+HSRId);
			// Only the first row is read; with no match, model stays null.
			if (query.Step())
			{
				model = GenerateModel(query);
			}
			query.Release();
			query = null;
			// Cached even when null, which feeds the null branch above.
			CacheManager.Set(cacheName,model);
			return model;
		}

		public static IList<DictHeroSkillRelease> GetList(string where, string orderBy)
		{
			// Where "HSId=3" and orderBy "ReleaseTime" give
			// "DictHeroSkillRelease_HSId=3_ReleaseTime"; both empty give the bare prefix.
			string cacheName=cacheKey;
			if (!string.IsNullOrEmpty(where))
			{
				cacheName=cacheName+"_"+where;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				cacheName=cacheName+"_"+orderBy;
			}
			if(CacheManager.IsExist(cacheName))
			{
				return (IList<DictHeroSkillRelease>)CacheManager.Get(cacheName);
			}
			string sql="SELECT HSRId,HSId,ReleaseTime,NeedSkillLevel,SelfSOId,TargetSOId,IsBreak,ProjectileARId,TerrainARId,BeHitARId,SBALId,BuffHitPercent,BuffHitPercentCorrect,EffectDistance,EffectRange,BoomRadius,BeHitAudio,AttackAudio FROM Dict_Hero_Skill_Release";
			if (!string.IsNullOrEmpty(where))
			{
				// Both arguments go into the SQL as raw text, without their keywords.
				sql=sql+" WHERE "+where;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				sql=sql+" ORDER BY "+orderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			IList<DictHeroSkillRelease> list = new List<DictHeroSkillRelease>();
			while (query.Step())
			{
				DictHeroSkillRelease model= GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;
			CacheManager.Set(cacheName,list);
			return list;
		}
	}
}
