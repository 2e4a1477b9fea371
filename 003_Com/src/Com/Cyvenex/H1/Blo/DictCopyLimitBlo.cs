/*
 * Reads copy limit rows through DictCopyLimitDao, for one CId or for every copy.
 */
using System.Collections.Generic;

using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.Common;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 副本限制
    /// </summary>
    public class DictCopyLimitBlo
    {
        public DictCopyLimitBlo()
        { }

        /// <summary>
        /// 根据副本ID获取数据
        /// </summary>
        /// <param name="copyId"></param>
        /// <returns></returns>
        public static List<DictCopyLimit> GetCopyLimitsByCopyId(int copyId)
        {
            // CopyData.LimitLevel and LimitCopy load their copyLimits through this call when that
            // list is null.
            string condition = "CId = " + copyId;
            return DictCopyLimitDao.GetList(condition, string.Empty) as List<DictCopyLimit>;
        }

        /// <summary>
        /// 获取所有副本的限制
        /// </summary>
        /// <returns></returns>
        public static List<DictCopyLimit> GetAll()
        {
            // No filter or sort is requested, so rows of all copies come back mixed.
            return DictCopyLimitDao.GetList(string.Empty, string.Empty) as List<DictCopyLimit>;
        }
    }
}
