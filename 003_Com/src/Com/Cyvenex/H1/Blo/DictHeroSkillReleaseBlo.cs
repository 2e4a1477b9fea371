/*
 * Fetches hero skill release rows by HSId: for a cleaned id list, for the whole table, or for one
 * skill.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictHeroSkillReleaseBlo
    {
        public static List<DictHeroSkillRelease> GetAll(string dictHeroSkillId)
        {
            string condition = "HSId in (" + IdListFilter.Clean(dictHeroSkillId) + ")";
            return (List<DictHeroSkillRelease>) DictHeroSkillReleaseDao.GetList(condition, string.Empty);
        }

        public static IList<DictHeroSkillRelease> GetAll()
        {
            // No cast here; the DAO's IList is passed through as it is.
            return DictHeroSkillReleaseDao.GetList(string.Empty, string.Empty);
        }

        public static List<DictHeroSkillRelease> GetReleasesBySkillId(int SkillId)
        {
            string condition = "HSId=" + SkillId;
            // This is the only query here that supplies an order string, so a skill's releases
            // come back sorted by ReleaseTime.
            return (List<DictHeroSkillRelease>) DictHeroSkillReleaseDao.GetList(condition, "ReleaseTime");
        }
    }
}
