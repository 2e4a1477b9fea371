/*
 * Holds one Dict_Big_Copy row, BCId and OrderId, as two int fields behind get/set properties that
 * store values unchanged.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Big_Copy.
/// </summary>
public class DictBigCopy
{
    private int bCId__;
    private int orderId__;

    public int BCId
    {
        set { bCId__ = value; }
        get { return bCId__; }
    }
    public int OrderId
    {
        set { orderId__ = value; }
        get { return orderId__; }
    }
}
}
