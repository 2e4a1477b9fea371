/*
 * Returns the DimCost for a search count, using the search cost table sorted by STimes.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictSearchCostBlo
    {
        public static int GetCostByCurCount(int curCount)
        {
            int tmpDimCost = -1;
            List<DictSearchCost> listSearchCost = (List<DictSearchCost>) DictSearchCostDao.GetList(string.Empty, "STimes");
            foreach (DictSearchCost searchCost in listSearchCost)
            {
                int? sTimes = searchCost.STimes;
                // Every row is scanned, so with duplicate STimes values the last match wins. The
                // value -1 marks that nothing matched.
                if (sTimes.HasValue && (sTimes.Value == curCount))
                {
                    tmpDimCost = searchCost.DimCost.Value;
                }
            }
            if (tmpDimCost != -1)
            {
                listSearchCost = null;
                return tmpDimCost;
            }
            // When no STimes equals curCount, the cost falls back to the last row, which has the
            // largest STimes. With STimes 1, 2 and 3 costing 10, 20 and 40, a count of 7 returns
            // 40. An empty table makes this index -1, which throws.
            tmpDimCost = listSearchCost[listSearchCost.Count - 1].DimCost.Value;
            listSearchCost = null;
            return tmpDimCost;
        }
    }
}
