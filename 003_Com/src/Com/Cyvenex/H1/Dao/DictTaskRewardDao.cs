/*
 * Loads task reward rows from Dict_Task_Reward into DictTaskReward objects. GetModel fetches one
 * by TRId, and GetList fetches a filtered, sorted list. Each method checks CacheManager first. On
 * a miss it runs the query, maps the rows with GenerateModel, releases the query and caches what
 * it built.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{ 
	public class DictTaskRewardDao
	{
	
		private static readonly string dao_name = "DictTaskReward";
		/// <summary>
		/// 从查询结果 生成对象
		/// </summary>
		/// <returns>The model.</returns>
		/// <param name="query">Query.</param>
		static DictTaskReward GenerateModel(SQLiteQuery query)
		{
			
			
			DictTaskReward m = new DictTaskReward();
			
			
			m.TRId = query.GetInteger("TRId");
			
			
			m.TaskId = query.GetInteger("TaskId");
			
			
			m.TTarId = query.GetInteger("TTarId");
			
			
			m.ClassId = query.GetInteger("ClassId");
			
			
			m.ObjId = query.GetInteger("ObjId");
			
			
			m.PropId = query.GetInteger("PropId");
			
			
			// ValNum is read as a double here, unlike the integer ValNum in the task target
			// table's reader.
			m.ValNum = query.GetDouble("ValNum");
			
			
			m.ValType = query.GetString("ValType");
				
			
			
			return m;
					
			
		}
	
	
		/// <summary>
		/// 获取数据字典model
		/// </summary>
		/// <param name="id">Identifier.</param>
		public static DictTaskReward GetModel(int id)
		{
			string cacheName = dao_name+"_"+id;
			if (CacheManager.IsExist(cacheName))
			{
				object entity = CacheManager.Get(cacheName);
				if(entity!=null)
			    {
					return (DictTaskReward)entity;
				}
				else
				{
					return null;
				}
			}
			
			DictTaskReward m = null;	

			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT TRId,TaskId,TTarId,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Task_Reward WHERE TRId="+id);
			// Only the first row is mapped. With no match, m stays null, and that null is what
			// gets cached and returned.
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
		public static IList<DictTaskReward> GetList(string condition,string orderBy)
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
				return (IList<DictTaskReward>)CacheManager.Get(cacheName);
			}
			
			

			string sql = "SELECT TRId,TaskId,TTarId,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Task_Reward";
			if (!string.IsNullOrEmpty(condition))
			{
				// condition and orderBy are appended as raw SQL text, so callers pass fragments
				// like "TaskId=5" without the WHERE or ORDER BY keywords.
				sql = sql + " WHERE "+condition;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				sql = sql + " ORDER BY "+orderBy;
			}
			

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			
			IList<DictTaskReward> ms = new List<DictTaskReward>();
			// Each Step moves to the next row, so GenerateModel must read a row before the next
			// Step. Zero rows leaves ms empty rather than null.
			while(query.Step())
			{
				DictTaskReward m = GenerateModel(query);
				
				ms.Add(m);
			}
			
			query.Release();
			query = null;
			
			
			CacheManager.Set(cacheName, ms);
			
			return ms;	
		}
			
	
	}
}
