/*
 * Reads Dict_Union_Role_Manager, whose rows pair a URId with a UMId under their own URMId, into
 * DictUnionRoleManager objects. GetModel loads one row by URMId, and GetList loads the rows
 * matching an optional condition and order. Both look in CacheManager first and store whatever
 * they build there. GenerateModel does all the column reading for both.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{ 
	public class DictUnionRoleManagerDao
	{
	
		private static readonly string dao_name = "DictUnionRoleManager";
		/// <summary>
		/// 从查询结果 生成对象
		/// </summary>
		/// <returns>The model.</returns>
		/// <param name="query">Query.</param>
		static DictUnionRoleManager GenerateModel(SQLiteQuery query)
		{
			
			
			// All three columns are read as integers, since this table's SELECT has no text
			// columns.
			DictUnionRoleManager m = new DictUnionRoleManager();
			
			
			m.URMId = query.GetInteger("URMId");
			
			
			m.URId = query.GetInteger("URId");
			
			
			m.UMId = query.GetInteger("UMId");
				
			
			
			return m;
					
			
		}
	
	
		/// <summary>
		/// 获取数据字典model
		/// </summary>
		/// <param name="id">Identifier.</param>
		public static DictUnionRoleManager GetModel(int id)
		{
			// GetModel(10) checks "DictUnionRoleManager_10", and a stored null there returns null
			// without a query.
			string cacheName = dao_name+"_"+id;
			if (CacheManager.IsExist(cacheName))
			{
				object entity = CacheManager.Get(cacheName);
				if(entity!=null)
			    {
					return (DictUnionRoleManager)entity;
				}
				else
				{
					return null;
				}
			}
			
			DictUnionRoleManager m = null;	

			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT URMId,URId,UMId FROM Dict_Union_Role_Manager WHERE URMId="+id);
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
		public static IList<DictUnionRoleManager> GetList(string condition,string orderBy)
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
				return (IList<DictUnionRoleManager>)CacheManager.Get(cacheName);
			}
			
			

			string sql = "SELECT URMId,URId,UMId FROM Dict_Union_Role_Manager";
			if (!string.IsNullOrEmpty(condition))
			{
				// To list the links of one role, a caller can pass a condition such as "URId=2",
				// giving "... WHERE URId=2".
				sql = sql + " WHERE "+condition;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				sql = sql + " ORDER BY "+orderBy;
			}
			

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			
			IList<DictUnionRoleManager> ms = new List<DictUnionRoleManager>();
			// Maps each row while it is current. With no rows the loop never runs and an empty
			// list is cached.
			while(query.Step())
			{
				DictUnionRoleManager m = GenerateModel(query);
				
				ms.Add(m);
			}
			
			query.Release();
			query = null;
			
			
			CacheManager.Set(cacheName, ms);
			
			return ms;	
		}
			
	
	}
}
