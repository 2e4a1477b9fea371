/*
 * Holds one Dict_Box_Cost row behind plain get/set properties that store values unchanged.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Box_Cost.
/// </summary>
public class DictBoxCost
{
    private int bCId__;
    private int bTId__;
    private int costType__;
    /// <summary>
    /// CostNum is a double, the only non-int field, and reads 0 until set.
    /// </summary>
    private double costNum__;

    public int BCId
    {
        set { bCId__ = value; }
        get { return bCId__; }
    }
    public int BTId
    {
        set { bTId__ = value; }
        get { return bTId__; }
    }
    public int CostType
    {
        set { costType__ = value; }
        get { return costType__; }
    }
    public double CostNum
    {
        set { costNum__ = value; }
        get { return costNum__; }
    }
}
}
