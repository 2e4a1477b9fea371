/*
 * Static lookups of hero skill buff rows. Rows can be fetched by skill release id (HSRId) or skill
 * id (HSId), either as comma-separated lists or single ids, by buff id, or as the whole table. The
 * list getters build a where clause for DictHeroSkillBuffDao.GetList and cast the result to List.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;
namespace Com.Cyvenex.H1.Blo{
public class DictHeroSkillBuffBlo
{
    public DictHeroSkillBuffBlo() { }

    /// <summary>
    /// 获取所有英雄技能的技能效果,用于加载表
    /// </summary> 
    /// <returns></returns>
    public static List<DictHeroSkillBuff> GetAllByHSRIds(string HSRIds)
    {
        // HSRIds is spliced into IN as it stands, so it must be comma-separated release ids.
        return (List<DictHeroSkillBuff>)DictHeroSkillBuffDao.GetList("HSRId in (" + HSRIds + ")", string.Empty);
    }

    /// <summary>
    /// 获取所有英雄技能的技能效果(根据英雄技能ID组)
    /// </summary>
    /// <returns></returns>
    public static List<DictHeroSkillBuff> GetAll(string HSIds)
    {
        // Same as GetAllByHSRIds, but filtered on the skill id column HSId.
        return (List<DictHeroSkillBuff>)DictHeroSkillBuffDao.GetList("HSId in (" + HSIds + ")", string.Empty);
    }


    /// <summary>
    /// 获取所有英雄技能的技能效果
    /// </summary>
    /// <returns></returns>
    public static IList<DictHeroSkillBuff> GetAll()
    {
        // Returns the DAO's IList without casting it to List.
        return DictHeroSkillBuffDao.GetList(string.Empty, string.Empty);
    }
    //根据英雄技能发布ID获取Buff列表
    public static List<DictHeroSkillBuff> GetBuffsBySkillReleaseId(int SkillReleaseId)
    {
        return (List<DictHeroSkillBuff>)DictHeroSkillBuffDao.GetList("HSRId=" + SkillReleaseId, string.Empty);
    }
    //根据英雄技能ID获取Buff列表
    public static List<DictHeroSkillBuff> GetBuffsByHeroSkillId(int id)
    {
        return (List<DictHeroSkillBuff>)DictHeroSkillBuffDao.GetList("HSId=" + id, string.Empty);
    }

    //根据Buff ID获取Buff
    public static DictHeroSkillBuff GetBuffsById(int id)
    {
        // One buff by its own id, through GetModel.
        return DictHeroSkillBuffDao.GetModel(id);
    }
}
}
