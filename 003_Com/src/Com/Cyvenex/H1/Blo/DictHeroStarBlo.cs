/*
 * Reads per-star growth values for heroes. GetAll returns star rows for a cleaned list of HeroId
 * values. Each of the three growth getters filters on one hero and one star, then returns one
 * field of the first matching row as a float, or 0 when there is no row.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictHeroStarBlo
    {
        public static List<DictHeroStar> GetAll(string dictHeroId)
        {
            string condition = "HeroId in (" + IdListFilter.Clean(dictHeroId) + ")";
            return (List<DictHeroStar>) DictHeroStarDao.GetList(condition, string.Empty);
        }

        public static float GetSTRGrowthById(int _heroId, int _starId)
        {
            // For hero 12 at star 3 this builds HeroId=12 and StarId=3.
            string condition = "HeroId=" + _heroId.ToString() + " and StarId=" + _starId.ToString();
            // The same condition is queried once to test for rows and again to read the first one.
            // With no row the method returns 0f.
            if (DictHeroStarDao.GetList(condition, string.Empty).Count > 0)
            {
                return (float) DictHeroStarDao.GetList(condition, string.Empty)[0].STRG;
            }
            return 0f;
        }

        public static float GetAGIGrowthById(int _heroId, int _starId)
        {
            string condition = "HeroId=" + _heroId.ToString() + " and StarId=" + _starId.ToString();
            if (DictHeroStarDao.GetList(condition, string.Empty).Count > 0)
            {
                // Same pattern as the strength getter, reading AGIG instead of STRG.
                return (float) DictHeroStarDao.GetList(condition, string.Empty)[0].AGIG;
            }
            return 0f;
        }

        public static float GetINTGrowthById(int _heroId, int _starId)
        {
            string condition = "HeroId=" + _heroId.ToString() + " and StarId=" + _starId.ToString();
            if (DictHeroStarDao.GetList(condition, string.Empty).Count > 0)
            {
                // Reads INTG from the first row. A missing hero and star pair returns 0f, which
                // looks the same as a stored zero.
                return (float) DictHeroStarDao.GetList(condition, string.Empty)[0].INTG;
            }
            return 0f;
        }
    }
}
