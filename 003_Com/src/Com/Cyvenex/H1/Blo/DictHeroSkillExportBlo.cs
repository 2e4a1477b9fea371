/*
 * Loads hero skill export rows from DictHeroSkillExportDao, either all of them or only those
 * belonging to one or several HSRId values.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictHeroSkillExportBlo
    {
        public static List<DictHeroSkillExport> GetAll(string dictHeroSkillReleaseId)
        {
            // The id list is cleaned down to digits, commas and spaces, so "4,9" yields the
            // condition HSRId in (4,9).
            string condition = "HSRId in (" + IdListFilter.Clean(dictHeroSkillReleaseId) + ")";
            return (List<DictHeroSkillExport>) DictHeroSkillExportDao.GetList(condition, string.Empty);
        }

        public static IList<DictHeroSkillExport> GetAll()
        {
            // The method returns IList, so this cast only needs the interface, not a concrete
            // List.
            return (IList<DictHeroSkillExport>) DictHeroSkillExportDao.GetList(string.Empty, string.Empty);
        }

        public static List<DictHeroSkillExport> GetSkillExportOfRelease(int id)
        {
            string condition = "HSRId=" + id;
            return (List<DictHeroSkillExport>) DictHeroSkillExportDao.GetList(condition, string.Empty);
        }
    }
}
