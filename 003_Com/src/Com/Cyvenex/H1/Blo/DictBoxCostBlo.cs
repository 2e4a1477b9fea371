/*
 * Looks up a box type's cost row by BTId and returns its amount or its cost type.
 */
using System.Collections.Generic;

using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    public class DictBoxCostBlo
    {
        public DictBoxCostBlo()
        { }
        public static int GetCostByBoxTypeId(int boxTypeId)
        {
            string condition = "BTId = " + boxTypeId;
            List<DictBoxCost> list = DictBoxCostDao.GetList(condition, string.Empty) as List<DictBoxCost>;
            if (list.Count > 0)
            {
                // Only the first matching row counts, and CostNum is cast to int. A box type with
                // no row costs 0.
                return (int)list[0].CostNum;
            }
            else
            {
                return 0;
            }
        }
        public static int GetCostTypeByBoxTypeId(int boxTypeId)
        {
            string condition = "BTId = " + boxTypeId;
            List<DictBoxCost> list = DictBoxCostDao.GetList(condition, string.Empty) as List<DictBoxCost>;
            if (list.Count > 0)
            {
                // A missing row also returns 0, which callers can't tell apart from a stored cost
                // type 0.
                return list[0].CostType;
            }
            else
            {
                return 0;
            }
        }
    }
}
