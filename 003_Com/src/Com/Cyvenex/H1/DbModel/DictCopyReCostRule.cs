/*
 * Holds a ReCount and Cost pair plus its own id, each a plain integer property that stores and
 * returns whatever value it is given.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Copy_Re_Cost_Rule.
/// </summary>
public class DictCopyReCostRule
{
    private int cRCRId__;
    private int reCount__;
    private int cost__;

    public int CRCRId
    {
        set { cRCRId__ = value; }
        get { return cRCRId__; }
    }
    public int ReCount
    {
        set { reCount__ = value; }
        get { return reCount__; }
    }
    public int Cost
    {
        set { cost__ = value; }
        get { return cost__; }
    }
}
}
