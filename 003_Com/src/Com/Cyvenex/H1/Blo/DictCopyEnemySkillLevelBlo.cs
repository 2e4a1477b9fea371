/*
 * Finds the stored Slot value for one CEId and HSId pair, falling back to 0.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.Common;
using System.Collections.Generic;
namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 敌方技能接口，通过副本英雄等级和技能id判断副本中的技能等级
    /// </summary>
    public class DictCopyEnemySkillLevelBlo
    {
        public DictCopyEnemySkillLevelBlo()
        {
        }

		public static int GetEnemySkillLevelByEmidAndSkillId(int CEId, int hsId)
        {
            // Both ids select the row, and if several match, only the first one returned is read.
            IList<DictCopyEnemySkillLevel> targetDataList = DictCopyEnemySkillLevelDao.GetList("CEId=" + CEId + " and HSId=" + hsId, string.Empty);

            if (targetDataList != null && targetDataList.Count > 0)
            {
				// Slot is nullable. A null Slot, a null list and an empty list all return 0, so 0
				// also stands for no setting.
				if (targetDataList[0].Slot.HasValue)
                {
					return targetDataList[0].Slot.Value;
                }
                else
                {
                    return 0;
                }
            }
            else 
            {
                return 0;
            }
        }
    }
}
