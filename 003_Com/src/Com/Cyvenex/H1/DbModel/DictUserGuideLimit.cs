/*
 * Holds one Dict_UserGuide_Limit row: the UGId of a DictUserGuide row, a ClassId/ObjId/PropId
 * triple naming a thing, and a ValNum amount.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_UserGuide_Limit.
/// </summary>
public class DictUserGuideLimit
{
    private int uGLId__;
    private int uGId__;
    private int classId__;
    private int objId__;
    private int propId__;
    private double valNum__;

    public int UGLId
    {
        set { uGLId__ = value; }
        get { return uGLId__; }
    }
    public int UGId
    {
        set { uGId__ = value; }
        get { return uGId__; }
    }
    public int ClassId
    {
        set { classId__ = value; }
        get { return classId__; }
    }
    public int ObjId
    {
        set { objId__ = value; }
        get { return objId__; }
    }
    public int PropId
    {
        set { propId__ = value; }
        get { return propId__; }
    }
    /// <summary>
    /// ValNum is a double here, while the same-named member of DictVIPAuth is an int, so values
    /// copied between them need an explicit cast.
    /// </summary>
    public double ValNum
    {
        set { valNum__ = value; }
        get { return valNum__; }
    }
}
}
