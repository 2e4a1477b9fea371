/*
 * Static lookups of combat-power values from dictionary tables for equipment enchant levels, hero
 * quality, hero star and level, and skills. Table-wide getters pass empty where and order strings
 * to their DAO. The single-value getters build an integer where clause, read the first matching
 * row's power column and return 0 when nothing matches. Skill power is the exception: it is worked
 * out from the skill row rather than looked up.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Blo{
public class DictFightPowerBlo
{
    public DictFightPowerBlo() { }

    /// <summary>
    /// 获取全部装备等级的战斗力
    /// </summary>
    /// <returns></returns>
    public static List<DictEquipLevelFightPower> GetAllDictEquipLevelFightPower()
    {
        return (List<DictEquipLevelFightPower>)DictEquipLevelFightPowerDao.GetList(string.Empty, string.Empty);
    }

    /// <summary>
    /// 获取指定英雄的品质战力
    /// </summary>
    /// <returns></returns>
    public static List<DictHeroQualityFightPower> GetAllHeroQualityFightPower(string heroIdStr)
    {
        // heroIdStr is spliced into an SQL IN list as it stands, so it must already be
        // comma-separated ids such as "1,2,3". An empty string yields "HeroId in ()".
        return (List<DictHeroQualityFightPower>)DictHeroQualityFightPowerDao.GetList("HeroId in (" + heroIdStr + ")", string.Empty);
    }

    /// <summary>
    /// 获取全部英雄星级等级的战斗力
    /// </summary>
    /// <returns></returns>
    public static List<DictHeroStarLevelFightPower> GetAllHeroStarLevelFightPower()
    {
        return (List<DictHeroStarLevelFightPower>)DictHeroStarLevelFightPowerDao.GetList(string.Empty, string.Empty);
    }

    /// <summary>
    /// 根据英雄的星级和英雄的等级获得英雄的战斗力
    /// </summary>
    /// <returns></returns>
    public static int GetFightPowerByStarIdAndLevelId(int starId, int levelId)
    {
        // The row is chosen by star and level together; an unmatched pair gives 0, not an error.
        string where = "StarId=" + starId + " and LevelId=" + levelId;
        List<DictHeroStarLevelFightPower> list = (List<DictHeroStarLevelFightPower>)DictHeroStarLevelFightPowerDao.GetList(where, string.Empty);
        if (list.Count > 0)
            return list[0].HSLFightPower.Value;
        else
            return 0;
    }
    /// <summary>
    /// 根据英雄Id和品质Id获取英雄品质的战斗力
    /// </summary>
    /// <returns></returns>
    public static int GetFighPowerByHeroIdAndHQId(int heroId, int HQId)
    {
        string where = "HeroId=" + heroId + " and HQId=" + HQId;
        List<DictHeroQualityFightPower> list = (List<DictHeroQualityFightPower>)DictHeroQualityFightPowerDao.GetList(where, string.Empty);
        // HQFightPower is nullable and is cast to int; Value throws if the first matching row has
        // no power set.
        if (list.Count > 0)
            return (int)list[0].HQFightPower.Value;
        else
            return 0;
    }

    /// <summary>
    /// 根据装备Id和附魔等级获取装备的战斗力
    /// </summary>
    /// <returns></returns>
    public static int GetFightPowerByEquipIdAndEnchantlevel(int equipid, int levelid)
    {
        // levelid is the enchant level, and it is matched against the LevelId column for this
        // goods id.
        string where = "GoodsId=" + equipid + " and LevelId=" + levelid;
        List<DictEquipLevelFightPower> list = (List<DictEquipLevelFightPower>)DictEquipLevelFightPowerDao.GetList(where, string.Empty);
        if (list.Count > 0)
            return (int)list[0].FightPower.Value;
        else
            return 0;
    }

    // 根据技能ID与技能等级获取技能战斗力。
    public static int GetFightPowerBySkillId(int id, int level)
    {
        // Skill power grows linearly with level: base HSFP plus HSFL per level. For HSFP 100, HSFL
        // 20 and level 3, this gives 100 + 60 = 160.
        DictHeroSkill skill = DictHeroSkillDao.GetModel(id);
        return skill.HSFP + skill.HSFL * level;
    }


}
}
