/*
 * Lists the enemy rows configured for one copy level through DictCopyEnemyDao.
 */
using System.Collections.Generic;

using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.Common;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 字典_关卡敌人
    /// </summary>
    public class DictCopyEnemyBlo
    {
        public DictCopyEnemyBlo()
        { }

        /// <summary>
        /// 根据关卡等级获取关卡敌人信息
        /// </summary>
        /// <param name="copyLevelId"></param>
        /// <returns></returns>
        public static List<DictCopyEnemy> GetCopyEnemysByCopyLev(int copyLevelId)
        {
            // Filters by CLId and sorts by BattleOrder. CopyData.InitUIData then re-sorts the
            // result to put bosses last.
            string condition = "CLId = " + copyLevelId;
            return  DictCopyEnemyDao.GetList(condition, "BattleOrder") as List<DictCopyEnemy>;
        }
    }
}
