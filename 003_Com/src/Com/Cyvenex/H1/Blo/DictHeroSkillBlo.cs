/*
 * Static lookups of hero skill dictionary rows: for a list of heroes, for the whole table, or one
 * skill by id.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Blo{
public class DictHeroSkillBlo
{
    public DictHeroSkillBlo() { }

    /// <summary>
    /// 合并该玩家所有英雄的技能
    /// </summary> 
    /// <returns></returns>
    public static List<DictHeroSkill> GetAll(string heroIdsStr)
    {
        // heroIdsStr is spliced into the IN clause and must be comma-separated ids.
        return (List<DictHeroSkill>)DictHeroSkillDao.GetList("HeroId in (" + heroIdsStr + ")", string.Empty);
    }
    /// <summary>
    /// 获取全部英雄技能
    /// </summary>
    /// <returns></returns>
    public static List<DictHeroSkill> GetAll()
    {
        return (List<DictHeroSkill>)DictHeroSkillDao.GetList(string.Empty, string.Empty);
    }

    //根据技能id查找技能
    public static DictHeroSkill GetHeroSkillById(int skillid)
    {
        // Indexes [0] without checking the count, so an id with no row makes the indexer throw.
        return DictHeroSkillDao.GetList("HSId=" + skillid, string.Empty)[0];
    }

}
}
