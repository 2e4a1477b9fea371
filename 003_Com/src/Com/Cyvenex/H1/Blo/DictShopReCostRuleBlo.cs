/*
 * Picks the ReCost for a shop and a ReCount from the DictShopReCostRule rows with that SId.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictShopReCostRuleBlo
    {
        public static int GetReCostNumBySidAndReCount(int sId, int ReCount)
        {
            string condition = "SId = " + sId;
            string strOrder = "ReCount";
            List<DictShopReCostRule> shopReCostList = (List<DictShopReCostRule>) DictShopReCostRuleDao.GetList(condition, string.Empty);
            int maxCost = 0;
            // Rows are scanned in DAO order. The first row with an equal ReCount returns at once;
            // otherwise the highest ReCost seen is used. With rows (1,10), (2,20) and (3,50),
            // ReCount 2 gives 20 and ReCount 5 gives 50. With no rows the result is 0.
            foreach (DictShopReCostRule shopReCost in shopReCostList)
            {
                if (shopReCost.ReCount == ReCount)
                {
                    return shopReCost.ReCost;
                }
                if (shopReCost.ReCost > maxCost)
                {
                    maxCost = shopReCost.ReCost;
                }
            }
            return maxCost;
        }
    }
}
