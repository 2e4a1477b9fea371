/*
 * Reads the DictLevel table, which holds a level limit and a hero level limit per level id. It can
 * return all rows sorted by LevelId, or one limit for a given id.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Blo{
public class DictHeroLevelDataBlo
{
    public DictHeroLevelDataBlo() { }

    #region AllLevel
    public static List<DictLevel> GetAllHeroLevel()
    {
        return (List<DictLevel>)DictLevelDao.GetList(string.Empty, "LevelId");
    }
    #endregion

    #region 根据Id 获取英雄等级表 LevelLimited
    public static int GetDictHeroLevelById(int levelid)
    {
        // GetModel's result is used without a null check, unlike GetHeroLevelLimitedByTeamLevel.
        return DictLevelDao.GetModel(levelid).LevelLimited;
    }
    #endregion

    /// <summary>
    /// 根据玩家等级获取该等级对应的英雄升级上限
    /// </summary>
    /// <returns></returns>
    public static int GetHeroLevelLimitedByTeamLevel(int teamLevel)
    {
        // The team level is used as the DictLevel key, so the hero cap is stored on the team-level
        // row. A missing row gives 0.
        DictLevel dictHeroLevel = DictLevelDao.GetModel(teamLevel);
        if (dictHeroLevel != null)
        {
            return dictHeroLevel.HeroLevelLimited;
        }
        else
        {
            return 0;
        }
    }

}
}
