/*
 * Turns rows of Dict_Union_Worship, each a UWId with WorshipName and StaticName, into
 * DictUnionWorship objects, with CacheManager standing between callers and SqliteGate. GetModel
 * returns a single entry by UWId, and GetList returns a list under an optional condition and sort.
 * Both use GenerateModel to map whatever row the query currently sits on.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{ 
	public class DictUnionWorshipDao
	{
	
		private static readonly string dao_name = "DictUnionWorship";
		/// <summary>
		/// 从查询结果 生成对象
		/// </summary>
		/// <returns>The model.</returns>
		/// <param name="query">Query.</param>
		static DictUnionWorship GenerateModel(SQLiteQuery query)
		{
			
			
			// Column reads rely on the names in the SELECT text, not on their order there.
			DictUnionWorship m = new DictUnionWorship();
			
			
			m.UWId = query.GetInteger("UWId");
			
			
			m.WorshipName = query.GetString("WorshipName");
			
			
			m.StaticName = query.GetString("StaticName");
				
			
			
			return m;
					
			
		}
	
	
		/// <summary>
		/// 获取数据字典model
		/// </summary>
		/// <param name="id">Identifier.</param>
		public static DictUnionWorship GetModel(int id)
		{
			string cacheName = dao_name+"_"+id;
			if (CacheManager.IsExist(cacheName))
			{
				object entity = CacheManager.Get(cacheName);
				if(entity!=null)
			    {
					return (DictUnionWorship)entity;
				}
				else
				{
					return null;
				}
			}
			
			DictUnionWorship m = null;	

			// Steps once: the first row found is mapped, and otherwise m remains null.
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT UWId,WorshipName,StaticName FROM Dict_Union_Worship WHERE UWId="+id);
			if(query.Step())
			{
				m = GenerateModel(query);
			}				
			query.Release();
			query = null;
			// The null result is cached as well, so repeated calls for an absent UWId stay off the
			// database.
			CacheManager.Set (cacheName, m);
			return m;	
		}
		
		/// <summary>
		/// Get list of data dictionary.
		/// </summary>
		/// <returns>The list.</returns>
		/// <param name="condition">Condition.</param>
		/// <param name="orderBy">Order by.</param>
		public static IList<DictUnionWorship> GetList(string condition,string orderBy)
		{
			// With condition "UWId>1" and no orderBy, the key is "DictUnionWorship_UWId>1".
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
				return (IList<DictUnionWorship>)CacheManager.Get(cacheName);
			}
			
			

			string sql = "SELECT UWId,WorshipName,StaticName FROM Dict_Union_Worship";
			if (!string.IsNullOrEmpty(condition))
			{
				sql = sql + " WHERE "+condition;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				sql = sql + " ORDER BY "+orderBy;
			}
			

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			
			IList<DictUnionWorship> ms = new List<DictUnionWorship>();
			while(query.Step())
			{
				DictUnionWorship m = GenerateModel(query);
				
				ms.Add(m);
			}
			
			query.Release();
			query = null;
			
			
			// The list is cached under the key built at the top, so later calls with the same
			// arguments return it from CacheManager.
			CacheManager.Set(cacheName, ms);
			
			return ms;	
		}
			
	
	}
}
