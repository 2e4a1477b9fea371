/*
 * Reads player level data: the number of levels, one level's row by id, and the GoldFinger value
 * for a level number.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictPlayerLevelBlo
    {
        public static int GetPlayerMaxLevel()
        {
            List<DictPlayerLevel> petPlayerLevels = (List<DictPlayerLevel>) DictPlayerLevelDao.GetList(string.Empty, string.Empty);
            // The maximum level is taken to be the row count, which relies on there being one row
            // per level.
            return petPlayerLevels.Count;
        }

        public static DictPlayerLevel GetPlayerLevelData(int Level)
        {
            return DictPlayerLevelDao.GetModel(Level);
        }

        public static int GetPlayerGoldFingerNumByLevel(int Level)
        {
            string condition = "LevNum = " + Level;
            List<DictPlayerLevel> levelList = (List<DictPlayerLevel>) DictPlayerLevelDao.GetList(condition, string.Empty);
            // Filters on LevNum rather than the model id. A level with no row returns 0; otherwise
            // the first row's GoldFinger is returned, and it must not be null.
            if (levelList.Count > 0)
            {
                return levelList[0].GoldFinger.Value;
            }
            return 0;
        }
    }
}
