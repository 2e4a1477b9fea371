/*
 * Returns every hero dictionary row whose TypeClassId is 0, in the order DictHeroDao supplies
 * them.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictHerosBlo
    {
        public static List<DictHero> GetAllHeros()
        {
            string condition = "TypeClassId=" + 0;
            return (List<DictHero>) DictHeroDao.GetList(condition, string.Empty);
        }
    }
}
