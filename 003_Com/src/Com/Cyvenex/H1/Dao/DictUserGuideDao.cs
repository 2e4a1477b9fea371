/*
 * Reads Dict_UserGuide, where each row is a UGId with Name and Type text and an OrderNum, into
 * DictUserGuide objects. GetModel fetches one by UGId, and GetList fetches several, optionally
 * filtered and sorted, for example by OrderNum. Both check CacheManager before SqliteGate, map
 * rows through GenerateModel, and release the query before caching the result.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{ 
	public class DictUserGuideDao
	{
	
		private static readonly string dao_name = "DictUserGuide";
		/// <summary>
		/// 从查询结果 生成对象
		/// </summary>
		/// <returns>The model.</returns>
		/// <param name="query">Query.</param>
		static DictUserGuide GenerateModel(SQLiteQuery query)
		{
			
			
			// Name and Type are read as text and OrderNum as an integer, each by its column name
			// from the current row.
			DictUserGuide m = new DictUserGuide();
			
			
			m.UGId = query.GetInteger("UGId");
			
			
			m.Name = query.GetString("Name");
			
			
			m.Type = query.GetString("Type");
			
			
			m.OrderNum = query.GetInteger("OrderNum");
				
			
			
			return m;
					
			
		}
	
	
		/// <summary>
		/// 获取数据字典model
		/// </summary>
		/// <param name="id">Identifier.</param>
		public static DictUserGuide GetModel(int id)
		{
			string cacheName = dao_name+"_"+id;
			if (CacheManager.IsExist(cacheName))
			{
				object entity = CacheManager.Get(cacheName);
				// A stored null comes from an earlier GetModel that found no row, and it is
				// returned as is.
				if(entity!=null)
			    {
					return (DictUserGuide)entity;
				}
				else
				{
					return null;
				}
			}
			
			DictUserGuide m = null;	

			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT UGId,Name,Type,OrderNum FROM Dict_UserGuide WHERE UGId="+id);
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
		public static IList<DictUserGuide> GetList(string condition,string orderBy)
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
				return (IList<DictUserGuide>)CacheManager.Get(cacheName);
			}
			
			

			string sql = "SELECT UGId,Name,Type,OrderNum FROM Dict_UserGuide";
			if (!string.IsNullOrEmpty(condition))
			{
				sql = sql + " WHERE "+condition;
			}
			if (!string.IsNullOrEmpty(orderBy))
			{
				// orderBy "OrderNum" yields "... ORDER BY OrderNum" and the cache key
				// "DictUserGuide_OrderNum".
				sql = sql + " ORDER BY "+orderBy;
			}
			

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			
			IList<DictUserGuide> ms = new List<DictUserGuide>();
			// Rows are added in the order SQLite returns them, so a sort given in orderBy carries
			// into the list.
			while(query.Step())
			{
				DictUserGuide m = GenerateModel(query);
				
				ms.Add(m);
			}
			
			query.Release();
			query = null;
			
			
			CacheManager.Set(cacheName, ms);
			
			return ms;	
		}
			
	
	}
}
