/*
 * Stores an SCId with two nullable integers, STimes and DimCost; either may be null on its own, so
 * a row can have one without the other.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Search_Cost.
/// </summary>
public class DictSearchCost
{
    private int sCId__;
    private int? sTimes__;
    private int? dimCost__;

    public int SCId
    {
        set { sCId__ = value; }
        get { return sCId__; }
    }
    public int? STimes
    {
        set { sTimes__ = value; }
        get { return sTimes__; }
    }
    public int? DimCost
    {
        set { dimCost__ = value; }
        get { return dimCost__; }
    }
}
}
