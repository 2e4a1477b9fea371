/*
 * Static read-only lookups over the equipment quality-level table, each going through
 * DictEquipQualityLevelDao.GetList with a where clause and an order string. Callers pass a quality
 * id (GQId) and, where needed, a level number (LevelNum), and the methods turn them into where
 * clauses. They fall back to 0 or an empty string when no row matches. The highest enchant level
 * is not stored anywhere: it is worked out from how many level rows a quality has.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Blo{
/// <summary>装备附魔属性etc。。。</summary> 
public class DictEquipEnchantData
{

        //---魔化时要用的---begin-------------
       public static List<DictEquipQualityLevel> GetAllEquipQualityLevel()
        {

            // Empty where and order strings fetch the whole table with no sort requested.
            string order = string.Empty;
            string where = string.Empty;
            return (List<DictEquipQualityLevel>)DictEquipQualityLevelDao.GetList(where, order);
        }

       /// <summary>
       /// 根据装备的品质获取装备能够有的最大的等级
       /// </summary>
       /// <returns></returns>
       public static int GetEquipEnchantMaxLevelById(int qualityId)
       {
           // Levels count from 0, so a quality with 5 level rows gives a maximum of 4; a quality
           // with no rows gives 0 instead of -1.
           int count = DictEquipQualityLevelDao.GetList("GQId=" + qualityId, string.Empty).Count;
           if (count > 0) return count - 1;
           else return 0;
       }

       /// <summary>
       /// 根据装备的品质和等级获取需要的经验
       /// </summary>
       /// <returns></returns>
       public static int GetEquipEnchantLevelUpExp(int level, int qualityId)
       {
           string where = "GQId=" + qualityId + " and LevelNum=" + level;
           // Only the first row for this quality and level is read, and its EEQLExp is the
           // experience needed. No row gives 0.
           if (DictEquipQualityLevelDao.GetList(where, string.Empty).Count > 0)
               return DictEquipQualityLevelDao.GetList(where, string.Empty)[0].EEQLExp;
           else return 0;
       }
       /// <summary>
       /// 根据品质和等级获得当前等级的名字
       /// </summary>
       /// <returns></returns>
        public static string GetEnchantNameByLevelAndQuality(int gqid, int level)
       {
           // If several rows match, the name comes from the first row the DAO returns. No match
           // gives an empty string.
           string where = "GQId=" + gqid + " and LevelNum=" + level;
           List<DictEquipQualityLevel> list = (List<DictEquipQualityLevel>)DictEquipQualityLevelDao.GetList(where, string.Empty);
            if (list.Count > 0)
                return list[0].LevelName;
            else
                return string.Empty;
       }

        //---魔化时要用的---end-----------
}
}
