/*
 * Holds one Dict_VIP_Auth row: the VLId of a DictVIPLevel row, a ClassId/ObjId/PropId triple, an
 * int ValNum and a ValType string, all unchecked.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_VIP_Auth.
/// </summary>
public class DictVIPAuth
{
    private int vAId__;
    private int vLId__;
    private int classId__;
    private int objId__;
    private int propId__;
    private int valNum__;
    private string valType__;

    public int VAId
    {
        set { vAId__ = value; }
        get { return vAId__; }
    }
    public int VLId
    {
        set { vLId__ = value; }
        get { return vLId__; }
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
    /// An int here but a double in DictUnionWorshipNeed and DictUserGuideLimit; a cast from those
    /// truncates, so 1.9 becomes 1.
    /// </summary>
    public int ValNum
    {
        set { valNum__ = value; }
        get { return valNum__; }
    }
    public string ValType
    {
        set { valType__ = value; }
        get { return valType__; }
    }
}
}
