/*
 * Fetches copy drop rows by CEId or by Cid.
 */
using System.Collections.Generic;

using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.Common;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 字典_副本掉落
    /// </summary>
    public class DictCopyDropBlo
    {
        public DictCopyDropBlo()
        { }


        public static List<DictCopyDrop> GetCopyDropByCEId(int cEId)
        {
            // No sort is requested, so rows arrive in DAO order.
            return DictCopyDropDao.GetList("CEId = " + cEId, string.Empty) as List<DictCopyDrop>;
        }

        public static List<DictCopyDrop> GetCopyDropByCId(int cId)
        {
            // CopyData.InitUIData builds its award id list from this result and keeps only rows
            // with Source 1.
            return DictCopyDropDao.GetList("Cid = " + cId, string.Empty) as List<DictCopyDrop>;
        }
    }
}
