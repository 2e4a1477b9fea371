/*
 * Queries big copy limit rows through DictBigCopyLimitDao. It can return every row, every row of
 * one BCId, or the battle-feature level limit of one big copy.
 */
using System.Collections.Generic;

using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.Common;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 大副本限制
    /// </summary>
    public class DictBigCopyLimitBlo
    {
        public DictBigCopyLimitBlo()
        { }

        public static List<DictBigCopyLimit> GetAll()
        {
            return DictBigCopyLimitDao.GetList(string.Empty, string.Empty) as List<DictBigCopyLimit>;
        }
        /// <summary>
        /// 根据大副本ID获取数据
        /// </summary>
        /// <param name="bigCopyId"></param>
        /// <returns></returns>
        public static List<DictBigCopyLimit> GetBigCopyLimitsById(int bigCopyId)
        {
            // Rows come back in whatever order the DAO uses, since no sort is given.
            return DictBigCopyLimitDao.GetList("BCId = " + bigCopyId, string.Empty) as List<DictBigCopyLimit>;
        }
        /// <summary>
        /// 获取每个大副本开启限制
        /// </summary>
        /// <param name="bigCopyId"></param>
        /// <returns></returns>
        public static DictBigCopyLimit GetBigCopyLevelLimitById(int bigCopyId)
        {
            // Narrows the rows for that BCId to those with ClassId 0 and PropId equal to
            // FEATURE_BATTLE.
            string condition = "BCId = " + bigCopyId + " and ClassId = 0 and PropId = "+(int)SceneData.UnlockFeature.FEATURE_BATTLE;
            string orderby = string.Empty;
            List<DictBigCopyLimit> list = DictBigCopyLimitDao.GetList(condition, orderby) as List<DictBigCopyLimit>;
            // Only the first match is used, and when none exists the caller gets null and has to
            // handle it.
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }
    }
}
