/*
 * Reads hero skill target selection rows: those matching a cleaned HSRId list, the whole table, or
 * one row by id. The class sits outside the Blo namespace and imports it to use IdListFilter.
 */
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

public class DictHeroSkillSelectTargetBlo
{
    public static List<DictHeroSkillSelectTarget> GetAll(string dictHeroSkillReleaseId)
    {
        string condition = "HSRId in (" + IdListFilter.Clean(dictHeroSkillReleaseId) + ")";
        return (List<DictHeroSkillSelectTarget>) DictHeroSkillSelectTargetDao.GetList(condition, string.Empty);
    }

    public static IList<DictHeroSkillSelectTarget> GetAll()
    {
        // Returns the DAO's IList unchanged, with no cast.
        return DictHeroSkillSelectTargetDao.GetList(string.Empty, string.Empty);
    }

    public static DictHeroSkillSelectTarget GetSelectTargetById(int id)
    {
        return DictHeroSkillSelectTargetDao.GetModel(id);
    }
}
