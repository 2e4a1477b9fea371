/*
 * Loads Dict_Union_Worship_Need rows into DictUnionWorshipNeed objects. Each row carries its own
 * UWNId plus a UWId column linking it to a worship entry. GetModel reads one row by UWNId, and
 * GetList reads a filtered, ordered set. Both return cached results when CacheManager already has
 * the key, and otherwise query SqliteGate, map rows with GenerateModel and cache the outcome.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{ 
	public class DictUnionWorshipNeedDao
	{
	
		private static readonly string dao_name = "DictUnionWorshipNeed";
		/// <summary>
		/// 从查询结果 生成对象
		/// </summary>
		/// <returns>The model.</returns>
		/// <param name="query">Query.</param>
		static DictUnionWorshipNeed GenerateModel(SQLiteQuery query)
		{
			
			
			DictUnionWorshipNeed m = new DictUnionWorshipNeed();
			
			
			m.UWNId = query.GetInteger("UWNId");
			
			
			m.UWId = query.GetInteger("UWId");
			
			
			// Type is read as text and ValNum below as a double, while the other five columns are
			// integers.
			m.Type = query.GetString("Type");
			
			
			m.ClassId = query.GetInteger("ClassId");
			
			
			m.ObjId = query.GetInteger("ObjId");
			
			
			m.PropId = query.GetInteger("PropId");
			
			
			m.ValNum = query.GetDouble("ValNum");
				
			
			
			return m;
					
			
		}
	
	
		/// <summary>
		/// 获取数据字典model
		/// </summary>
		/// <param name="id">Identifier.</param>
		public static DictUnionWorshipNeed GetModel(int id)
		{
			string cacheName = dao_name+"_"+id;
			if (CacheManager.IsExist(cacheName))
			{
				object entity = CacheManager.Get(cacheName);
				if(entity!=null)
			    {
					return (DictUnionWorshipNeed)entity;
				}
				else
				{
					return null;
				}
			}
			
			DictUnionWorshipNeed m = null;	

			// This selects by UWNId, the row's own id. Entries for one UWId come from GetList with
			// a condition such as "UWId=3".
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT UWNId,UWId,Type,ClassId,ObjId,PropId,ValNum FROM Dict_Union_Worship_Need WHERE UWNId="+id);
			if(query.Step())
			{
				m = GenerateModel(query);
			}				
			query.Release();
			query = null;
			// The result, or null when nothing matched, is cached under "DictUnionWorshipNeed_"
			// plus the id.
			CacheManager.Set (cacheName, m);
			return m;	
		}
		
		/// <summary>
		/// Get list of data dictionary.
		/// </summary>
		/// <returns>The list.</returns>
		/// <param name="condition">Condition.</param>
		/// <param name="orderBy">Order by.</param>
		public static IList<DictUnionWorshipNeed> GetList(string condition,string orderBy)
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
				return (IList<DictUnionWorshipNeed>)CacheManager.Get(cacheName);
			}
			
			

			string sql = "SELECT UWNId,UWId,Type,ClassId,ObjId,PropId,ValNum FROM Dict_Union_Worship_Need";
			if (!string.IsNullOrEmpty(condition))
			{
				sql = sql + " WHERE "+condition;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				sql = sql + " ORDER BY "+orderBy;
			}
			

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			
			IList<DictUnionWorshipNeed> ms = new List<DictUnionWorshipNeed>();
			// Adds one object per returned row. Zero rows yields an empty list, which is still
			// cached.
			while(query.Step())
			{
				DictUnionWorshipNeed m = GenerateModel(query);
				
				ms.Add(m);
			}
			
			query.Release();
			query = null;
			
			
			CacheManager.Set(cacheName, ms);
			
			return ms;	
		}
			
	
	}
}
