/*
 * Holds one Dict_Big_Copy_Limit row as int fields behind plain get/set properties; BCId has the
 * same name as the key field in DictBigCopy.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Big_Copy_Limit.
/// </summary>
public class DictBigCopyLimit
{
    private int bCLId__;
    private int bCId__;
    private int classId__;
    private int propId__;
    /// <summary>
    /// ValNum is an int here, unlike the double ValNum in DictArenaReward.
    /// </summary>
    private int valNum__;

    public int BCLId
    {
        set { bCLId__ = value; }
        get { return bCLId__; }
    }
    public int BCId
    {
        set { bCId__ = value; }
        get { return bCId__; }
    }
    public int ClassId
    {
        set { classId__ = value; }
        get { return classId__; }
    }
    public int PropId
    {
        set { propId__ = value; }
        get { return propId__; }
    }
    public int ValNum
    {
        set { valNum__ = value; }
        get { return valNum__; }
    }
}
}
