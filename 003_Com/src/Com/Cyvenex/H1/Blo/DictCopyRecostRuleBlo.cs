/*
 * Maps a reset count to its cost using the copy recost rule table.
 */
using System.Collections.Generic;

using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.Common;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 重置规则
    /// </summary>
    public class DictCopyRecostRuleBlo
    {
        /// <summary>
        /// 初始化DictCopyRecostRuleBlo类的新实例
        /// </summary>
        public DictCopyRecostRuleBlo()
        { }
        /// <summary>
        /// Takes the first row whose ReCount equals recount, and a count without a row returns 0.
        /// For example, if rows exist only for counts 1 to 5, recount 6 gives 0.
        /// </summary>
        public static int GetRecostNumByRecount(int recount)
        {
            string condition = "ReCount = " + recount;
            List<DictCopyReCostRule> list = DictCopyReCostRuleDao.GetList(condition, string.Empty) as List<DictCopyReCostRule>;
            if (list.Count > 0)
            {
                return list[0].Cost;
            }
            return 0;
        }
    }
}
