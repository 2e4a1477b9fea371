/*
 * Looks up the cost and success odds of the gold-finger action for a given use count. Both methods
 * read the first row whose UseNum equals the count and return 0 when the count has no row.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Blo{
public class DictGoldFingerBlo
{
    public DictGoldFingerBlo() { }

    public static int GetCostNumByUseNum(int num)
    {
        string where = "UseNum = " + num;
        List<DictGoldFinger> list = (List<DictGoldFinger>)DictGoldFingerDao.GetList(where, string.Empty);
        if (list.Count > 0)
        {
            // costRuby is nullable; Value throws if the matched row leaves it unset.
            return list[0].costRuby.Value;
        }
        else
        {
            return 0;
        }
        
    }

    public static double GetCostOddByUseNum(int num)
    {
        string where = "UseNum = " + num;
        List<DictGoldFinger> list = (List<DictGoldFinger>)DictGoldFingerDao.GetList(where, string.Empty);
        if (list.Count > 0)
        {
            // A missing row gives odds of 0, the same value a row with zero odds would give.
            return list[0].odds.Value;
        }
        else
        {
            return 0;
        }        
    }
}
}
