/*
 * Reads rows of the Dict_Task table through SqliteGate and turns each into a DictTask. Every
 * result is kept in CacheManager so that repeat lookups skip the database. GetModel fetches one
 * row by TaskId, and GetList fetches many rows with an optional filter and sort. Both fill their
 * objects through GenerateModel, which reads the current row of an open query.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{ 
	public class DictTaskDao
	{
	
		private static readonly string dao_name = "DictTask";
		/// <summary>
		/// 从查询结果 生成对象
		/// </summary>
		/// <returns>The model.</returns>
		/// <param name="query">Query.</param>
		static DictTask GenerateModel(SQLiteQuery query)
		{
			
			
			// Columns are read by name, so each name here must appear in the SELECT lists below.
			// IsVIPTask comes back as text, not as a number.
			DictTask m = new DictTask();
			
			
			m.TaskId = query.GetInteger("TaskId");
			
			
			m.TTId = query.GetInteger("TTId");
			
			
			m.TaskName = query.GetString("TaskName");
			
			
			m.IsVIPTask = query.GetString("IsVIPTask");
			
			
			m.OrderNum = query.GetInteger("OrderNum");
			
			
			m.PreTaskId = query.GetInteger("PreTaskId");
			
			
			m.LimitPlayerlevel = query.GetInteger("LimitPlayerlevel");
			
			
			m.TaskDesc = query.GetString("TaskDesc");
				
			
			
			return m;
					
			
		}
	
	
		/// <summary>
		/// 获取数据字典model
		/// </summary>
		/// <param name="id">Identifier.</param>
		public static DictTask GetModel(int id)
		{
			string cacheName = dao_name+"_"+id;
			// An existing key that holds null records an earlier miss, so null is returned without
			// querying again.
			if (CacheManager.IsExist(cacheName))
			{
				object entity = CacheManager.Get(cacheName);
				if(entity!=null)
			    {
					return (DictTask)entity;
				}
				else
				{
					return null;
				}
			}
			
			DictTask m = null;	

			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT TaskId,TTId,TaskName,IsVIPTask,OrderNum,PreTaskId,LimitPlayerlevel,TaskDesc FROM Dict_Task WHERE TaskId="+id);
			if(query.Step())
			{
				m = GenerateModel(query);
			}				
			query.Release();
			query = null;
			// The result is stored even when no row matched, and that stored null is what lets the
			// check above end later lookups early.
			CacheManager.Set (cacheName, m);
			return m;	
		}
		
		/// <summary>
		/// Get list of data dictionary.
		/// </summary>
		/// <returns>The list.</returns>
		/// <param name="condition">Condition.</param>
		/// <param name="orderBy">Order by.</param>
		public static IList<DictTask> GetList(string condition,string orderBy)
		{
			// Condition "TTId=2" with orderBy "OrderNum" gives the key "DictTask_TTId=2_OrderNum",
			// and with both empty the key is plain "DictTask".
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
				return (IList<DictTask>)CacheManager.Get(cacheName);
			}
			
			

			string sql = "SELECT TaskId,TTId,TaskName,IsVIPTask,OrderNum,PreTaskId,LimitPlayerlevel,TaskDesc FROM Dict_Task";
			if (!string.IsNullOrEmpty(condition))
			{
				sql = sql + " WHERE "+condition;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				sql = sql + " ORDER BY "+orderBy;
			}
			

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			
			IList<DictTask> ms = new List<DictTask>();
			while(query.Step())
			{
				DictTask m = GenerateModel(query);
				
				ms.Add(m);
			}
			
			query.Release();
			query = null;
			
			
			CacheManager.Set(cacheName, ms);
			
			return ms;	
		}
			
	
	}
}
