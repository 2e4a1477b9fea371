/*
 * Reads star dictionary rows: the full table, the row count as the top star level, and single
 * fields (StarUpCost, ExpMax, LevelUpCost, ReturnSp) of the row with a given StarId.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictStarDataBlo
    {
        public static List<DictStar> GetDictStarAll()
        {
            return (List<DictStar>) DictStarDao.GetList(string.Empty, string.Empty);
        }

        public static int GetDictHeroStarById(int StarId)
        {
            return DictStarDao.GetModel(StarId).StarUpCost;
        }

        public static int GetDictHeroStarExpMaxById(int StarId)
        {
            // Star ids above 5 return 0 without a lookup; lower ids read ExpMax from the model.
            if (StarId > 5)
            {
                return 0;
            }
            return DictStarDao.GetModel(StarId).ExpMax;
        }

        public static int GetDictHeroStarLevelUpCost(int StarId)
        {
            // Like the other single-field getters, this needs a row to exist for StarId, because
            // the model is used directly.
            return DictStarDao.GetModel(StarId).LevelUpCost;
        }

        public static int GetHeroReturnSpNum(int StarId)
        {
            return DictStarDao.GetModel(StarId).ReturnSp;
        }

        public static int GetHeroMaxStarLevel()
        {
            List<DictStar> dictStarList = (List<DictStar>) DictStarDao.GetList(string.Empty, string.Empty);
            // The highest star level is taken to be the number of rows.
            return dictStarList.Count;
        }
    }
}
