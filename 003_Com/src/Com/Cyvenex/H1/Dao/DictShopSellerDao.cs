/*
 * Reads seller records from the Dict_Shop_Seller SQLite table, either one by SSId or as a list
 * filtered and ordered by caller-supplied SQL text. Each result is stored in CacheManager under a
 * key built from the inputs, and later calls with the same key return the cached value without
 * querying.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    public class DictShopSellerDao
    {
        private static readonly string cacheName = "DictShopSeller";

        /// <summary>
        /// Maps the query's current row, so every SELECT here must include both the SSId and
        /// SellerName columns.
        /// </summary>
        private static DictShopSeller GenerateModel(SQLiteQuery query)
        {
            return new DictShopSeller
            {
                SSId = query.GetInteger("SSId"),
                SellerName = query.GetString("SellerName")
            };
        }

        public static DictShopSeller GetModel(int ssId)
        {
            // For example, ssId 7 gives the key "DictShopSeller_7".
            string key = cacheName + "_" + ssId;
            if (CacheManager.IsExist(key))
            {
                object obj = CacheManager.Get(key);
                // A cached null means an earlier lookup found no row, so null is returned without
                // querying again.
                if (obj != null)
                {
                    return (DictShopSeller)obj;
                }
                else
                {
                    return null;
                }
            }
            DictShopSeller model = null;
            string sql = "SELECT SSId,SellerName FROM Dict_Shop_Seller WHERE SSId=" + ssId;
            SQLiteQuery query = SqliteGate.GetDao().Query(sql);
            if (query.Step())
            {
                model = GenerateModel(query);
            }
            query.Release();
            query = null;
            // The model is cached even when it is null, so a missing id is remembered as well.
            CacheManager.Set(key, model);
            return model;
        }

        public static IList<DictShopSeller> GetList(string condition, string orderBy)
        {
            // For example, condition "SSId>3" and orderBy "SellerName" give the key
            // "DictShopSeller_SSId>3_SellerName".
            string key = cacheName;
            if (!string.IsNullOrEmpty(condition))
            {
                key += "_" + condition;
            }
            if (!string.IsNullOrEmpty(orderBy))
            {
                key += "_" + orderBy;
            }

            if (CacheManager.IsExist(key))
            {
                return (IList<DictShopSeller>)CacheManager.Get(key);
            }

            string sql = "SELECT SSId,SellerName FROM Dict_Shop_Seller";
            // The condition and orderBy strings are appended verbatim as SQL text.
            if (!string.IsNullOrEmpty(condition))
            {
                sql += " WHERE " + condition;
            }
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += " ORDER BY " + orderBy;
            }
            SQLiteQuery query = SqliteGate.GetDao().Query(sql);
            IList<DictShopSeller> list = new List<DictShopSeller>();
            while (query.Step())
            {
                DictShopSeller model = GenerateModel(query);
                list.Add(model);
            }
            query.Release();
            query = null;
            CacheManager.Set(key, list);
            return list;
        }
    }
}
