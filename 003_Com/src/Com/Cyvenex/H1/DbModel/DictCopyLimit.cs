/*
 * Stores six integers as plain properties with no validation, so every value defaults to 0 until
 * it is set.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Copy_Limit.
/// </summary>
public class DictCopyLimit
{
    private int cLimitId__;
    private int cId__;
    /// <summary>
    /// Because these are plain ints rather than nullable ones, a stored 0 cannot be told apart from
    /// a value that was never assigned.
    /// </summary>
    private int limitType__;
    private int propId__;
    private int nextCId__;
    private int c2__;

    public int CLimitId
    {
        set { cLimitId__ = value; }
        get { return cLimitId__; }
    }
    public int CId
    {
        set { cId__ = value; }
        get { return cId__; }
    }
    public int LimitType
    {
        set { limitType__ = value; }
        get { return limitType__; }
    }
    public int PropId
    {
        set { propId__ = value; }
        get { return propId__; }
    }
    public int NextCId
    {
        set { nextCId__ = value; }
        get { return nextCId__; }
    }
    public int C2
    {
        set { c2__ = value; }
        get { return c2__; }
    }
}
}
