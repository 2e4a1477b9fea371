/*
 * Reads Dict_Union_Manager, whose rows hold a UMId with ManagerName and StaticName text, into
 * DictUnionManager objects. Both public methods follow one order. They form a cache key from
 * dao_name and return the cached value if the key exists. Otherwise they query SqliteGate, map
 * rows with GenerateModel, release the query, then store and return the result.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{ 
	public class DictUnionManagerDao
	{
	
		private static readonly string dao_name = "DictUnionManager";
		/// <summary>
		/// 从查询结果 生成对象
		/// </summary>
		/// <returns>The model.</returns>
		/// <param name="query">Query.</param>
		static DictUnionManager GenerateModel(SQLiteQuery query)
		{
			
			
			// Fills a new object from the current row. GetString and GetInteger pick columns by
			// name, not by position.
			DictUnionManager m = new DictUnionManager();
			
			
			m.UMId = query.GetInteger("UMId");
			
			
			m.ManagerName = query.GetString("ManagerName");
			
			
			m.StaticName = query.GetString("StaticName");
				
			
			
			return m;
					
			
		}
	
	
		/// <summary>
		/// 获取数据字典model
		/// </summary>
		/// <param name="id">Identifier.</param>
		public static DictUnionManager GetModel(int id)
		{
			string cacheName = dao_name+"_"+id;
			if (CacheManager.IsExist(cacheName))
			{
				object entity = CacheManager.Get(cacheName);
				if(entity!=null)
			    {
					return (DictUnionManager)entity;
				}
				else
				{
					return null;
				}
			}
			
			DictUnionManager m = null;	

			// Builds "... WHERE UMId=" plus the id, for example "UMId=6". The row read here is the
			// one GenerateModel maps.
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT UMId,ManagerName,StaticName FROM Dict_Union_Manager WHERE UMId="+id);
			if(query.Step())
			{
				m = GenerateModel(query);
			}				
			query.Release();
			query = null;
			// m is cached whether or not a row was found, so a later call for the same id gets the
			// same result from the cache.
			CacheManager.Set (cacheName, m);
			return m;	
		}
		
		/// <summary>
		/// Get list of data dictionary.
		/// </summary>
		/// <returns>The list.</returns>
		/// <param name="condition">Condition.</param>
		/// <param name="orderBy">Order by.</param>
		public static IList<DictUnionManager> GetList(string condition,string orderBy)
		{
			string cacheName = dao_name;
			if (!string.IsNullOrEmpty(condition))
			{
				cacheName = cacheName + "_"+condition;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				cacheName = cacheName + "_"+orderBy;
			}
			if (CacheManager.IsExist(cacheName))
			{
				return (IList<DictUnionManager>)CacheManager.Get(cacheName);
			}
			
			

			string sql = "SELECT UMId,ManagerName,StaticName FROM Dict_Union_Manager";
			if (!string.IsNullOrEmpty(condition))
			{
				// An empty or null condition reads the whole table. The same holds for orderBy,
				// and without it the order is left to SQLite.
				sql = sql + " WHERE "+condition;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				sql = sql + " ORDER BY "+orderBy;
			}
			

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			
			IList<DictUnionManager> ms = new List<DictUnionManager>();
			while(query.Step())
			{
				DictUnionManager m = GenerateModel(query);
				
				ms.Add(m);
			}
			
			query.Release();
			query = null;
			
			
			CacheManager.Set(cacheName, ms);
			
			return ms;	
		}
			
	
	}
}
