/*
 * Serves Dict_Task_Target rows as DictTaskTarget objects, either one by TTarId or many under an
 * optional filter and sort, with CacheManager in front of the database. GenerateModel maps the
 * current row of an open SQLiteQuery. Both public methods release the query only after all mapping
 * is done.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{ 
	public class DictTaskTargetDao
	{
	
		/// <summary>
		/// This is the shared prefix for both forms of cache key: GetModel(3) uses
		/// "DictTaskTarget_3", and GetList uses "DictTaskTarget" or "DictTaskTarget_" followed by
		/// its arguments.
		/// </summary>
		private static readonly string dao_name = "DictTaskTarget";
		/// <summary>
		/// 从查询结果 生成对象
		/// </summary>
		/// <returns>The model.</returns>
		/// <param name="query">Query.</param>
		static DictTaskTarget GenerateModel(SQLiteQuery query)
		{
			
			
			DictTaskTarget m = new DictTaskTarget();
			
			
			m.TTarId = query.GetInteger("TTarId");
			
			
			m.TaskId = query.GetInteger("TaskId");
			
			
			m.ClassId = query.GetInteger("ClassId");
			
			
			m.ObjId = query.GetInteger("ObjId");
			
			
			m.PropId = query.GetInteger("PropId");
			
			
			// ValNum is read as an integer here, while the reward table's reader reads its ValNum
			// as a double.
			m.ValNum = query.GetInteger("ValNum");
			
			
			m.ValType = query.GetString("ValType");
				
			
			
			return m;
					
			
		}
	
	
		/// <summary>
		/// 获取数据字典model
		/// </summary>
		/// <param name="id">Identifier.</param>
		public static DictTaskTarget GetModel(int id)
		{
			string cacheName = dao_name+"_"+id;
			if (CacheManager.IsExist(cacheName))
			{
				object entity = CacheManager.Get(cacheName);
				if(entity!=null)
			    {
					return (DictTaskTarget)entity;
				}
				else
				{
					return null;
				}
			}
			
			DictTaskTarget m = null;	

			// The id is an int, so the text joined into the WHERE clause is a plain number, as in
			// "TTarId=12".
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT TTarId,TaskId,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Task_Target WHERE TTarId="+id);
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
		public static IList<DictTaskTarget> GetList(string condition,string orderBy)
		{
			// Each non-empty argument adds "_" and its text, so the same filter with a different
			// sort gets its own cached list.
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
				return (IList<DictTaskTarget>)CacheManager.Get(cacheName);
			}
			
			

			string sql = "SELECT TTarId,TaskId,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Task_Target";
			if (!string.IsNullOrEmpty(condition))
			{
				sql = sql + " WHERE "+condition;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				sql = sql + " ORDER BY "+orderBy;
			}
			

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			
			IList<DictTaskTarget> ms = new List<DictTaskTarget>();
			while(query.Step())
			{
				DictTaskTarget m = GenerateModel(query);
				
				ms.Add(m);
			}
			
			// The query is released after the loop, once no further row will be read.
			query.Release();
			query = null;
			
			
			CacheManager.Set(cacheName, ms);
			
			return ms;	
		}
			
	
	}
}
