/*
 * Reads rows of the Dict_Gold_Finger SQLite table into DictGoldFinger models and keeps the results
 * in CacheManager under keys starting with TABLE_NAME. Both public lookups check the cache first.
 * Only on a miss do they query through SqliteGate, map rows with GenerateModel, release the reader
 * and cache the result.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Dao
{
	/// <summary>
	/// 金手指字典数据访问
	/// </summary>
	public class DictGoldFingerDao
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public DictGoldFingerDao()
		{
		}

		/// <summary>
		/// 值对象类所对应的表名,缓存key前缀
		/// </summary>
		private static readonly string TABLE_NAME = "DictGoldFinger";
	
		/// <summary>
		/// 生成模型
		/// </summary>
		/// <param name="reader">数据读取器</param>
		/// <returns>模型</returns>
		private static DictGoldFinger GenerateModel(SQLiteQuery reader)
		{
			// Columns are read by name, so every SELECT here must return GFId, UseNum, CostRuby
			// and Odds.
			DictGoldFinger model = new DictGoldFinger()
			{
				/// <summary>
				/// 物种Id
				/// </summary>
				gFId = reader.GetInteger("GFId"),
				/// <summary>
				/// 使用次数
				/// </summary>
				useNum = reader.GetInteger("UseNum"),
				/// <summary>
				/// 需要宝石
				/// </summary>
				costRuby = reader.GetInteger("CostRuby"),
				/// <summary>
				/// 概率
				/// </summary>
				odds = reader.GetDouble("Odds")
			};
			return model;
		}

		/// <summary>
		/// 根据主键获取模型
		/// </summary>
		/// <param name="gFId">物种Id</param>
		/// <returns>模型</returns>
		public static DictGoldFinger GetModel(int gFId)
		{
			//生成缓存键
			string cacheKey = Com.Cyvenex.H1.Dao.DictGoldFingerDao.TABLE_NAME + "_" + gFId;
			//判断缓存中是否存在，如果存在就返回缓存
			if(CacheManager.IsExist(cacheKey))
			{
				object cached =CacheManager.Get(cacheKey);
				// A cached null means an earlier lookup found no row, so a missing id is not
				// queried again.
				if (cached == null)
				{
					return null;
				}
				else
				{
					return (DictGoldFinger)cached;
				}
			}
			string sql = "SELECT GFId,UseNum,CostRuby,Odds FROM Dict_Gold_Finger WHERE " + "GFId=" + gFId;
			DictGoldFinger model = null;
			SQLiteQuery reader = SqliteGate.GetDao().Query(sql);
			// Only the first matching row is read; with no match, model stays null and that null
			// is cached.
			if(reader.Step())
			{
				model = GenerateModel(reader);
			}
			reader.Release();
			reader = null;
			//放入缓存
			CacheManager.Set(cacheKey, model);
			return model;
		}
		
		/// <summary>
		/// 获取模型列表
		/// </summary>
		/// <param name="strWhere">where条件语句</param>
		/// <param name="orderby">order by条件语句</param>
		/// <returns>模型列表</returns>
		public static IList<DictGoldFinger> GetList(string strWhere,string orderby)
		{
			//生成缓存键
			string cacheKey = Com.Cyvenex.H1.Dao.DictGoldFingerDao.TABLE_NAME;
			// Each non-empty clause extends the key, e.g. strWhere "UseNum>0" and orderby "Odds"
			// give "DictGoldFinger_UseNum>0_Odds".
			if(!string.IsNullOrEmpty(strWhere))
			{
				cacheKey += "_" + strWhere;
			}
			if(!string.IsNullOrEmpty(orderby))
			{
				cacheKey += "_" + orderby;
			}
			if(CacheManager.IsExist(cacheKey))
			{
				return (IList<DictGoldFinger>)CacheManager.Get(cacheKey);
			}
			string sql = "SELECT GFId,UseNum,CostRuby,Odds FROM Dict_Gold_Finger";
			if(!string.IsNullOrEmpty(strWhere))
			{
				sql += " WHERE " + strWhere;
			}
			if(!string.IsNullOrEmpty(orderby))
			{
				sql += " ORDER BY " + orderby;
			}
			SQLiteQuery reader = SqliteGate.GetDao().Query(sql);
			IList<DictGoldFinger> models = new List<DictGoldFinger>();
			// Rows are added in query order; a query with no rows yields an empty list, which is
			// cached too.
			while(reader.Step())
			{
				DictGoldFinger model = GenerateModel(reader);
				models.Add(model);
			}
			reader.Release();
			reader = null;
			//放入缓存
			CacheManager.Set(cacheKey, models);
			return models;
		}
	}
}
