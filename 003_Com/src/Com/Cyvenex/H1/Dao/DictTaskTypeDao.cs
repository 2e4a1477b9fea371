/*
 * Maps the Dict_Task_Type table, with its TTId, TTName and StaticName columns, to DictTaskType
 * objects. GetModel looks up one type by TTId, and GetList returns a filtered, sorted list. Each
 * method consults CacheManager under a key built from dao_name before asking SqliteGate, and
 * caches its result afterwards.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{ 
	public class DictTaskTypeDao
	{
	
		private static readonly string dao_name = "DictTaskType";
		/// <summary>
		/// 从查询结果 生成对象
		/// </summary>
		/// <returns>The model.</returns>
		/// <param name="query">Query.</param>
		static DictTaskType GenerateModel(SQLiteQuery query)
		{
			
			
			// Reads the row that Step last moved to. The column names match the SELECT lists in
			// GetModel and GetList.
			DictTaskType m = new DictTaskType();
			
			
			m.TTId = query.GetInteger("TTId");
			
			
			m.TTName = query.GetString("TTName");
			
			
			m.StaticName = query.GetString("StaticName");
				
			
			
			return m;
					
			
		}
	
	
		/// <summary>
		/// 获取数据字典model
		/// </summary>
		/// <param name="id">Identifier.</param>
		public static DictTaskType GetModel(int id)
		{
			string cacheName = dao_name+"_"+id;
			if (CacheManager.IsExist(cacheName))
			{
				object entity = CacheManager.Get(cacheName);
				// This separates a cached miss, stored as null, from a cached object, so a TTId
				// already known to be absent costs no query.
				if(entity!=null)
			    {
					return (DictTaskType)entity;
				}
				else
				{
					return null;
				}
			}
			
			DictTaskType m = null;	

			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT TTId,TTName,StaticName FROM Dict_Task_Type WHERE TTId="+id);
			if(query.Step())
			{
				m = GenerateModel(query);
			}				
			query.Release();
			query = null;
			CacheManager.Set (cacheName, m);
			return m;	
		}
		
		/// <summary>
		/// Get list of data dictionary.
		/// </summary>
		/// <returns>The list.</returns>
		/// <param name="condition">Condition.</param>
		/// <param name="orderBy">Order by.</param>
		public static IList<DictTaskType> GetList(string condition,string orderBy)
		{
			// For GetList("", "TTId"), the empty condition is skipped and the key becomes
			// "DictTaskType_TTId".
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
				return (IList<DictTaskType>)CacheManager.Get(cacheName);
			}
			
			

			string sql = "SELECT TTId,TTName,StaticName FROM Dict_Task_Type";
			if (!string.IsNullOrEmpty(condition))
			{
				// WHERE is added only for a non-empty condition, so null and "" both select all
				// rows.
				sql = sql + " WHERE "+condition;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				sql = sql + " ORDER BY "+orderBy;
			}
			

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			
			IList<DictTaskType> ms = new List<DictTaskType>();
			while(query.Step())
			{
				DictTaskType m = GenerateModel(query);
				
				ms.Add(m);
			}
			
			query.Release();
			query = null;
			
			
			// The list is cached even when empty, so a filter with no matches is also answered
			// from the cache next time.
			CacheManager.Set(cacheName, ms);
			
			return ms;	
		}
			
	
	}
}
