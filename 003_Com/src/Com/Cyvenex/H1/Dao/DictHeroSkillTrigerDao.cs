/*
 * Loads rows of Dict_Hero_Skill_Triger from SQLite into DictHeroSkillTriger models and caches them
 * in CacheManager. Both lookups check the cache first, and on a miss query through SqliteGate, map
 * rows with GenerateModel, release the query and store the result, null or empty included.
 */
using System.Text;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
	public class DictHeroSkillTrigerDao
	{
		private static readonly string cacheKey="DictHeroSkillTriger";
		/// <summary>
		/// Reads the current row; each column name must appear in the SELECT lists below.
		/// </summary>
		private static DictHeroSkillTriger GenerateModel(SQLiteQuery query)
		{
			DictHeroSkillTriger model = new DictHeroSkillTriger();
			model.HSTId = query.GetInteger("HSTId");
			model.HSId = query.GetInteger("HSId");
			model.STId = query.GetInteger("STId");
			model.TigerNum = query.GetDouble("TigerNum");
			model.ValType = query.GetString("ValType");
			return model;
		}

		public static DictHeroSkillTriger GetModel(int HSTId)
		{
			// For id 3 the key is "DictHeroSkillTriger_3"; a cached null is returned as a hit.
			string cacheName=cacheKey+"_"+HSTId;
			if(CacheManager.IsExist(cacheName))
			{
                object data=CacheManager.Get(cacheName);
                if (data!=null)
                {
                	return (DictHeroSkillTriger)data;
                }
                else
                {
                	return null;
                }
			}
			DictHeroSkillTriger model = null;
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HSTId,HSId,STId,TigerNum,ValType FROM Dict_Hero_Skill_Triger WHERE HSTId="+HSTId);
			// Reads at most one row; model stays null if the id is absent.
			if (query.Step())
			{
				model = GenerateModel(query);
			}
			query.Release();
			query = null;
			CacheManager.Set(cacheName,model);
			return model;
		}

		public static IList<DictHeroSkillTriger> GetList(string where, string orderBy)
		{
			// Non-empty where and orderBy are each appended after an underscore, so different
			// argument pairs get separate cache entries.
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
				return (IList<DictHeroSkillTriger>)CacheManager.Get(cacheName);
			}
			string sql="SELECT HSTId,HSId,STId,TigerNum,ValType FROM Dict_Hero_Skill_Triger";
			if (!string.IsNullOrEmpty(where))
			{
				// Arguments are added as raw SQL text after WHERE and ORDER BY.
				sql=sql+" WHERE "+where;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				sql=sql+" ORDER BY "+orderBy;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			IList<DictHeroSkillTriger> list = new List<DictHeroSkillTriger>();
			while (query.Step())
			{
				DictHeroSkillTriger model= GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;
			CacheManager.Set(cacheName,list);
			return list;
		}
	}
}
