/*
 * Reads hero skill level rows keyed on HSId, either as a list for several ids or as the single row
 * for one id at one level.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictHeroSkillLevelBlo
    {
        public static List<DictHeroSkillLevel> GetAll(string dictHeroSkillReleaseId)
        {
            // Matches the HSId column against the cleaned id list, the same column GetSkillLevel
            // filters on.
            string condition = "HSId in (" + IdListFilter.Clean(dictHeroSkillReleaseId) + ")";
            return (List<DictHeroSkillLevel>) DictHeroSkillLevelDao.GetList(condition, string.Empty);
        }

        public static DictHeroSkillLevel GetSkillLevel(int hSReleaseId, int level)
        {
            string condition = "HSId=" + hSReleaseId + " and Level=" + level;
            List<DictHeroSkillLevel> hSLevelList = (List<DictHeroSkillLevel>) DictHeroSkillLevelDao.GetList(condition, string.Empty);
            // A null or empty result yields null rather than an exception. When several rows share
            // the id and level, the first one in DAO order is returned.
            if ((hSLevelList == null) || (hSLevelList.Count == 0))
            {
                return null;
            }
            return hSLevelList[0];
        }
    }
}
