/*
 * Loads export transform rows from DictHeroSkillExprotTransformDao, filtered on HSEId. The filter
 * can come from a cleaned comma-separated id list or from one integer id. The parameterless GetAll
 * passes an empty condition and an empty order.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictHeroSkillExportTransformBlo
    {
        public static List<DictHeroSkillExprotTransform> GetAll(string dictHeroSkillExportId)
        {
            // The cast requires the DAO's result to be a List<DictHeroSkillExprotTransform> at run
            // time; any other IList type makes it throw InvalidCastException.
            string condition = "HSEId in (" + IdListFilter.Clean(dictHeroSkillExportId) + ")";
            return (List<DictHeroSkillExprotTransform>) DictHeroSkillExprotTransformDao.GetList(condition, string.Empty);
        }

        public static IList<DictHeroSkillExprotTransform> GetAll()
        {
            return (IList<DictHeroSkillExprotTransform>) DictHeroSkillExprotTransformDao.GetList(string.Empty, string.Empty);
        }

        public static List<DictHeroSkillExprotTransform> GetExportTrans(int SkillExportId)
        {
            // Single-id form of the query. No order string is given, so rows come back in DAO
            // order.
            string condition = "HSEId=" + SkillExportId;
            return (List<DictHeroSkillExprotTransform>) DictHeroSkillExprotTransformDao.GetList(condition, string.Empty);
        }
    }
}
