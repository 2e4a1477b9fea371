/*
 * Loads rows of Dict_Hero_Skill_Select_Target from SQLite into DictHeroSkillSelectTarget models,
 * caching each result in CacheManager. GetModel fetches one row by HSSTId and GetList fetches
 * filtered, ordered sets; both return the cached value when the key exists and otherwise query,
 * map rows through GenerateModel, release the query and cache what they return.
 */
using System.Text;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
	public class DictHeroSkillSelectTargetDao
	{
		private static readonly string cacheKey="DictHeroSkillSelectTarget";
		/// <summary>
		/// Column names read here must match the SELECT lists below; IsMaster is true only for a
		/// stored 1.
		/// </summary>
		private static DictHeroSkillSelectTarget GenerateModel(SQLiteQuery query)
		{
			DictHeroSkillSelectTarget model = new DictHeroSkillSelectTarget();
			model.HSSTId = query.GetInteger("HSSTId");
			model.HSRId = query.GetInteger("HSRId");
			model.STId = query.GetInteger("STId");
			model.SSTId = query.GetInteger("SSTId");
			model.SelectNum = query.GetDouble("SelectNum");
			model.ValType = query.GetString("ValType");
			model.IsMaster = query.GetInteger("IsMaster")==1;
			model.TargetNum = query.GetInteger("TargetNum");
			return model;
		}

		public static DictHeroSkillSelectTarget GetModel(int HSSTId)
		{
			// For id 7 the key is "DictHeroSkillSelectTarget_7".
			string cacheName=cacheKey+"_"+HSSTId;
			// An id with no row is cached as null, so repeat lookups return null without a query.
			if(CacheManager.IsExist(cacheName))
			{
                object data=CacheManager.Get(cacheName);
                if (data!=null)
                {
                	return (DictHeroSkillSelectTarget)data;
                }
                else
                {
                	return null;
                }
			}
			DictHeroSkillSelectTarget model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HSSTId,HSRId,STId,SSTId,SelectNum,ValType,IsMaster,TargetNum FROM Dict_Hero_Skill_Select_Target WHERE HSSTId="+HSSTId);
			// Only the first matching row is used.
			if (query.Step())
			{
				model = GenerateModel(query);
			}
			query.Release();
			query = null;
			CacheManager.Set(cacheName,model);
			return model;
		}

		public static IList<DictHeroSkillSelectTarget> GetList(string where, string orderBy)
		{
			// For where "HSRId=5" and no orderBy the key is "DictHeroSkillSelectTarget_HSRId=5".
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
				return (IList<DictHeroSkillSelectTarget>)CacheManager.Get(cacheName);
			}
			string sql="SELECT HSSTId,HSRId,STId,SSTId,SelectNum,ValType,IsMaster,TargetNum FROM Dict_Hero_Skill_Select_Target";
			if (!string.IsNullOrEmpty(where))
			{
				// where and orderBy are inserted verbatim, so they must be SQL clause bodies.
				sql=sql+" WHERE "+where;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				sql=sql+" ORDER BY "+orderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			IList<DictHeroSkillSelectTarget> list = new List<DictHeroSkillSelectTarget>();
			while (query.Step())
			{
				DictHeroSkillSelectTarget model= GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;
			// An empty list is cached as well when nothing matches.
			CacheManager.Set(cacheName,list);
			return list;
		}
	}
}
