/*
 * Loads hero skill projectile rows filtered by HSRId. Lists come from a cleaned id list or from
 * the whole table. GetProjectileBySkillReleaseId narrows the query to one release and returns its
 * first row.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictHeroSkillProjectileBlo
    {
        public static List<DictHeroSkillProjectile> GetAll(string dictHeroSkillReleaseId)
        {
            string condition = "HSRId in (" + IdListFilter.Clean(dictHeroSkillReleaseId) + ")";
            // IdListFilter.Clean leaves only digits, commas and spaces, so the in-list holds
            // nothing but numbers and separators.
            return (List<DictHeroSkillProjectile>) DictHeroSkillProjectileDao.GetList(condition, string.Empty);
        }

        public static IList<DictHeroSkillProjectile> GetAll()
        {
            // The result is cast to List and then returned through the IList return type.
            return (List<DictHeroSkillProjectile>) DictHeroSkillProjectileDao.GetList(string.Empty, string.Empty);
        }

        public static DictHeroSkillProjectile GetProjectileBySkillReleaseId(int ReleaseId)
        {
            string condition = "HSRId=" + ReleaseId;
            List<DictHeroSkillProjectile> DictHeroSkillProjectileList = (List<DictHeroSkillProjectile>) DictHeroSkillProjectileDao.GetList(condition, string.Empty);
            // A missing release gives null, so callers must check before using the projectile. Any
            // rows after the first are ignored.
            if ((DictHeroSkillProjectileList == null) || (DictHeroSkillProjectileList.Count == 0))
            {
                return null;
            }
            return DictHeroSkillProjectileList[0];
        }
    }
}
