/*
 * Stores an SId, ReCount and ReCost under its own SRCRId; it mirrors DictCopyReCostRule but adds
 * SId and names its cost ReCost instead of Cost.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Shop_Re_Cost_Rule.
/// </summary>
public class DictShopReCostRule
{
    private int sRCRId__;
    private int sId__;
    private int reCount__;
    private int reCost__;

    public int SRCRId
    {
        set { sRCRId__ = value; }
        get { return sRCRId__; }
    }
    public int SId
    {
        set { sId__ = value; }
        get { return sId__; }
    }
    public int ReCount
    {
        set { reCount__ = value; }
        get { return reCount__; }
    }
    public int ReCost
    {
        set { reCost__ = value; }
        get { return reCost__; }
    }
}
}
