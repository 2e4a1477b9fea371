/*
 * Reads copy rows from DictCopyDao: one by CId, all copies, or the copies of one big copy.
 */
using System.Collections.Generic;

using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.Common;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 副本
    /// </summary>
    public class DictCopyBlo
    {
        public DictCopyBlo()
        { }
        /// <summary>
        /// 根据副本Id获取副本信息
        /// </summary>
        /// <returns></returns>
        public static DictCopy GetCopyById(int cid)
        {
            return DictCopyDao.GetModel(cid);
        }

        /// <summary>
        /// 获取所有副本
        /// </summary>
        /// <returns></returns>
        public static List<DictCopy> GetAllCopys()
        {
            // Sorted by OrderId, the same column CopyData stores as copyRegion.
            return DictCopyDao.GetList(string.Empty, "OrderId") as List<DictCopy>;
        }

        /// <summary>
        /// 根据大副本Id获取副本
        /// </summary>
        /// <param name="bigCopyId"></param>
        /// <returns></returns>
        public static List<DictCopy> GetCopysByBigCopyId(int bigCopyId)
        {
            // Filters on BCId and uses the same OrderId sort, so each big copy's copies keep the
            // relative order they have in GetAllCopys.
            string condition = "BCId = " + bigCopyId;
            return DictCopyDao.GetList(condition, "OrderId") as List<DictCopy>;
        }
    }
}
