/*
 * Pairs an MCId with a nullable integer Cooling, which reads null until set and is never checked
 * for sign.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Module_Cooling.
/// </summary>
public class DictModuleCooling
{
    private int mCId__;
    private int? cooling__;

    public int MCId
    {
        set { mCId__ = value; }
        get { return mCId__; }
    }
    public int? Cooling
    {
        set { cooling__ = value; }
        get { return cooling__; }
    }
}
}
