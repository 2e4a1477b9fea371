/*
 * Provides Dict_Union_Role rows as DictUnionRole objects, each a URId with RoleName and
 * StaticName. GetModel returns one role by URId, and GetList returns roles under an optional
 * filter and sort. Results are kept in CacheManager, including a null for a missing id, so later
 * calls with the same key skip the database.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{ 
	public class DictUnionRoleDao
	{
	
		private static readonly string dao_name = "DictUnionRole";
		/// <summary>
		/// 从查询结果 生成对象
		/// </summary>
		/// <returns>The model.</returns>
		/// <param name="query">Query.</param>
		static DictUnionRole GenerateModel(SQLiteQuery query)
		{
			
			
			// Expects a query that Step has placed on a row. The three names must match the
			// columns selected below.
			DictUnionRole m = new DictUnionRole();
			
			
			m.URId = query.GetInteger("URId");
			
			
			m.RoleName = query.GetString("RoleName");
			
			
			m.StaticName = query.GetString("StaticName");
				
			
			
			return m;
					
			
		}
	
	
		/// <summary>
		/// 获取数据字典model
		/// </summary>
		/// <param name="id">Identifier.</param>
		public static DictUnionRole GetModel(int id)
		{
			string cacheName = dao_name+"_"+id;
			if (CacheManager.IsExist(cacheName))
			{
				// This is read only after IsExist is true, so null here means a stored miss, not
				// an absent key.
				object entity = CacheManager.Get(cacheName);
				if(entity!=null)
			    {
					return (DictUnionRole)entity;
				}
				else
				{
					return null;
				}
			}
			
			DictUnionRole m = null;	

			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT URId,RoleName,StaticName FROM Dict_Union_Role WHERE URId="+id);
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
		public static IList<DictUnionRole> GetList(string condition,string orderBy)
		{
			// For example, GetList("URId<3", "URId DESC") uses the key "DictUnionRole_URId<3_URId
			// DESC".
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
				return (IList<DictUnionRole>)CacheManager.Get(cacheName);
			}
			
			

			string sql = "SELECT URId,RoleName,StaticName FROM Dict_Union_Role";
			if (!string.IsNullOrEmpty(condition))
			{
				sql = sql + " WHERE "+condition;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				sql = sql + " ORDER BY "+orderBy;
			}
			

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			
			IList<DictUnionRole> ms = new List<DictUnionRole>();
			// Builds one DictUnionRole per row, in query order, until Step reports no more rows.
			while(query.Step())
			{
				DictUnionRole m = GenerateModel(query);
				
				ms.Add(m);
			}
			
			// The query is released only after every row has been mapped.
			query.Release();
			query = null;
			
			
			CacheManager.Set(cacheName, ms);
			
			return ms;	
		}
			
	
	}
}
