/*
 * Static lookups over hero quality tables: all quality rows, all quality equipment, the property
 * bonuses per hero and quality, the experience for one quality, and the quality count used as the
 * highest quality.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Blo{
public class DictHeroQualityBlo
{
    public DictHeroQualityBlo() { }

       #region 全部品质
    public static List<DictHeroQuality> GetAll()
    {
        return (List<DictHeroQuality>)DictHeroQualityDao.GetList(string.Empty, string.Empty);
    }
    #endregion

    #region 全部英雄品质装备
    public static List<DictHeroQualityEquip> GetAllHeroQualityEquip()
    {
        return (List<DictHeroQualityEquip>)DictHeroQualityEquipDao.GetList(string.Empty,string.Empty);
    }
    #endregion

    public static List<DictHeroQualityProp> GetAllDictHeroQualityProp(string heroIdStr)
    {
        // heroIdStr must be a comma-separated id list, because it is spliced into the IN clause as
        // it stands.
        return (List<DictHeroQualityProp>)DictHeroQualityPropDao.GetList("HeroId in (" + heroIdStr + ")", string.Empty);
    }

    public static int GetDictHeroQualityById(int qid)
    {
        // Returns the HQExp of the quality row with this id; the row is read without a null check.
        return DictHeroQualityDao.GetModel(qid).HQExp;
    }

   

    #region 获取英雄品质与加成的关系
        public static List<DictHeroQualityProp> GetHeroQualityAddions(int hid, int qid)
    {
        // Bonus rows are matched by hero and quality together.
        string where = "HeroId=" + hid + " and HQId=" + qid;
        return (List<DictHeroQualityProp>)DictHeroQualityPropDao.GetList(where, string.Empty);
    }
    #endregion

    public static int GetHeorQualityMax()
    {
        // The highest quality is taken to be the number of quality rows, so 7 rows give 7.
        return DictHeroQualityDao.GetList(string.Empty, string.Empty).Count;
    }

}
}
