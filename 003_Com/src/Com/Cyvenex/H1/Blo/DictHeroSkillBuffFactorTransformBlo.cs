/*
 * Reads hero skill buff factor transform rows through DictHeroSkillBuffFactorTransformDao. GetList
 * takes a condition string and an order string, and an empty string means none. Rows can be
 * filtered by one or several HSBFId values, or the whole table can be returned.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictHeroSkillBuffFactorTransformBlo
    {
        public static List<DictHeroSkillBuffFactorTransform> GetAll(string dictHeroSkillBuffFactorId)
        {
            // Filters on a comma-separated list of HSBFId values. IdListFilter.Clean drops every
            // character except digits, commas and spaces before the list is placed inside the
            // parentheses.
            string condition = "HSBFId in (" + IdListFilter.Clean(dictHeroSkillBuffFactorId) + ")";
            return (List<DictHeroSkillBuffFactorTransform>) DictHeroSkillBuffFactorTransformDao.GetList(condition, string.Empty);
        }

        public static List<DictHeroSkillBuffFactorTransform> GetAll()
        {
            return (List<DictHeroSkillBuffFactorTransform>) DictHeroSkillBuffFactorTransformDao.GetList(string.Empty, string.Empty);
        }

        public static List<DictHeroSkillBuffFactorTransform> GetFactorTransformByFactorId(int HSBFId)
        {
            // Matches a single id exactly, so no cleaning step is used here.
            string condition = "HSBFId=" + HSBFId;
            return (List<DictHeroSkillBuffFactorTransform>) DictHeroSkillBuffFactorTransformDao.GetList(condition, string.Empty);
        }
    }
}
