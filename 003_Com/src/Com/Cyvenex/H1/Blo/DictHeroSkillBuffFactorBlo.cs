/*
 * Static lookups of skill buff factor rows, keyed by the buff id HSBId. Rows can be fetched for a
 * comma-separated id list, for one id, or for the whole table. Each method passes a where clause,
 * or none, to DictHeroSkillBuffFactorDao.GetList.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;
namespace Com.Cyvenex.H1.Blo{
/// <summary> 
/// 技能效果系数
/// </summary> 
public class DictHeroSkillBuffFactorBlo
{
    public DictHeroSkillBuffFactorBlo() { }

    /// <summary>
    /// 获取所有英雄技能的技能效果系数，所有英雄
    /// </summary> 
    /// <returns></returns>
    public static List<DictHeroSkillBuffFactor> GetAll(string HSBIdsStr)
    {
        // HSBIdsStr must be comma-separated buff ids, because it goes into the IN clause as it
        // stands.
        return (List<DictHeroSkillBuffFactor>)DictHeroSkillBuffFactorDao.GetList("HSBId in (" + HSBIdsStr + ")", string.Empty);
        
    }

    /// <summary>
    /// 获取所有英雄技能的技能效果系数,用于加载表
    /// </summary>
    /// <returns></returns>
    public static IList<DictHeroSkillBuffFactor> GetAll()
    {
        // With no filter it returns the DAO's IList without a cast.
        return DictHeroSkillBuffFactorDao.GetList(string.Empty, string.Empty);
    }

    /// <summary>
    /// 根据效果系数表Id查找系数表
    /// </summary> 
    /// <returns></returns>
    public static List<DictHeroSkillBuffFactor> GetFactors(int HSBId)
    {
        // All factor rows for one buff id; a buff with no factors gives whatever empty list the
        // DAO returns.
        return (List<DictHeroSkillBuffFactor>)DictHeroSkillBuffFactorDao.GetList("HSBId=" + HSBId, string.Empty);
    }
}
}
