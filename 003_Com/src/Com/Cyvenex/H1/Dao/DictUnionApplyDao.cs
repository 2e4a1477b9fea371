/*
 * Looks up entries of Dict_Union_Apply, each an id with ApplyName and StaticName, and returns them
 * as DictUnionApply objects. GetModel takes one UAId, and GetList takes an optional WHERE
 * condition and ORDER BY text. Both check CacheManager first, query SqliteGate on a miss, map rows
 * through GenerateModel and cache the outcome.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{ 
	public class DictUnionApplyDao
	{
	
		private static readonly string dao_name = "DictUnionApply";
		/// <summary>
		/// 从查询结果 生成对象
		/// </summary>
		/// <returns>The model.</returns>
		/// <param name="query">Query.</param>
		static DictUnionApply GenerateModel(SQLiteQuery query)
		{
			
			
			DictUnionApply m = new DictUnionApply();
			
			
			m.UAId = query.GetInteger("UAId");
			
			
			m.ApplyName = query.GetString("ApplyName");
			
			
			m.StaticName = query.GetString("StaticName");
				
			
			
			return m;
					
			
		}
	
	
		/// <summary>
		/// 获取数据字典model
		/// </summary>
		/// <param name="id">Identifier.</param>
		public static DictUnionApply GetModel(int id)
		{
			// GetModel(4) uses the key "DictUnionApply_4". An existing key returns its cached
			// value, object or null, with no query.
			string cacheName = dao_name+"_"+id;
			if (CacheManager.IsExist(cacheName))
			{
				object entity = CacheManager.Get(cacheName);
				if(entity!=null)
			    {
					return (DictUnionApply)entity;
				}
				else
				{
					return null;
				}
			}
			
			DictUnionApply m = null;	

			// Step is called once, so at most one row is read even if several rows share a UAId.
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT UAId,ApplyName,StaticName FROM Dict_Union_Apply WHERE UAId="+id);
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
		public static IList<DictUnionApply> GetList(string condition,string orderBy)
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
				return (IList<DictUnionApply>)CacheManager.Get(cacheName);
			}
			
			

			string sql = "SELECT UAId,ApplyName,StaticName FROM Dict_Union_Apply";
			if (!string.IsNullOrEmpty(condition))
			{
				// The arguments go into the SQL unchanged, so a condition such as "UAId>2" yields
				// "... FROM Dict_Union_Apply WHERE UAId>2".
				sql = sql + " WHERE "+condition;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				sql = sql + " ORDER BY "+orderBy;
			}
			

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			
			IList<DictUnionApply> ms = new List<DictUnionApply>();
			// Rows arrive in the order the query returns them, which orderBy fixes when it is
			// given. No rows means an empty list.
			while(query.Step())
			{
				DictUnionApply m = GenerateModel(query);
				
				ms.Add(m);
			}
			
			query.Release();
			query = null;
			
			
			CacheManager.Set(cacheName, ms);
			
			return ms;	
		}
			
	
	}
}
