/*
 * Loads every big copy dictionary row, ordered by OrderId, through DictBigCopyDao.
 */
using System.Collections.Generic;

using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.Common;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 大副本
    /// </summary>
    public class DictBigCopyBlo
    {
        public DictBigCopyBlo()
        { }

        /// <summary>
        /// 获取所有大副本
        /// </summary>
        /// <returns></returns>
        public static List<DictBigCopy> GetAllBigCopys()
        {
            // The as cast gives null if the DAO returns some other IList type.
            return DictBigCopyDao.GetList(string.Empty, "OrderId") as List<DictBigCopy>;
        }
    }
}
