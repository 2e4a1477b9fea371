/*
 * Holds one Dict_Union_Worship_Need row: a UWId, a Type string, a ClassId/ObjId/PropId triple
 * naming a thing, and an amount, all as unchecked properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Union_Worship_Need.
/// </summary>
public class DictUnionWorshipNeed
{
    private int uWNId__;
    private int uWId__;
    private string type__;
    private int classId__;
    private int objId__;
    private int propId__;
    private double valNum__;

    public int UWNId
    {
        set { uWNId__ = value; }
        get { return uWNId__; }
    }
    public int UWId
    {
        set { uWId__ = value; }
        get { return uWId__; }
    }
    public string Type
    {
        set { type__ = value; }
        get { return type__; }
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
    /// A double, unlike the int ValNum of DictVIPAuth; converting it to int with a cast drops the
    /// fraction, so 2.7 becomes 2.
    /// </summary>
    public double ValNum
    {
        set { valNum__ = value; }
        get { return valNum__; }
    }
}
}
