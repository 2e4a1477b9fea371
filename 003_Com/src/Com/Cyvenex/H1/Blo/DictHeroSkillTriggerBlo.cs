/*
 * Looks up hero skill trigger rows by the HSId column. It returns a list for a cleaned id list,
 * the first row for one id, or every row.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictHeroSkillTriggerBlo
    {
        public static List<DictHeroSkillTriger> GetAll(string dictHeroSkillReleaseId)
        {
            // Filters on HSId with the cleaned id list, the same column GetSkillExtra matches.
            string condition = "HSId in (" + IdListFilter.Clean(dictHeroSkillReleaseId) + ")";
            return (List<DictHeroSkillTriger>) DictHeroSkillTrigerDao.GetList(condition, string.Empty);
        }

        public static DictHeroSkillTriger GetSkillExtra(int _id)
        {
            string condition = "HSId=" + _id;
            List<DictHeroSkillTriger> dictHeroSkillTrigerList = (List<DictHeroSkillTriger>) DictHeroSkillTrigerDao.GetList(condition, string.Empty);
            // A null or empty list leads to a null return. Otherwise only the first matching
            // trigger, in DAO order, is used.
            if ((dictHeroSkillTrigerList != null) && (dictHeroSkillTrigerList.Count > 0))
            {
                return dictHeroSkillTrigerList[0];
            }
            return null;
        }

        public static List<DictHeroSkillTriger> GetAll()
        {
            // Both arguments are empty strings, meaning no filter and no ordering, so the whole
            // table is returned.
            return (List<DictHeroSkillTriger>) DictHeroSkillTrigerDao.GetList(string.Empty, string.Empty);
        }
    }
}
