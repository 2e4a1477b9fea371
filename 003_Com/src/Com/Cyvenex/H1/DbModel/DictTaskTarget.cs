/*
 * Stores six integers and a string ValType for one task target, each a plain property.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Task_Target.
/// </summary>
public class DictTaskTarget
{
    private int tTarId__;
    /// <summary>
    /// TTarId and TaskId share names with properties of DictTaskReward, but nothing here checks
    /// that they match.
    /// </summary>
    private int taskId__;
    private int classId__;
    private int objId__;
    private int propId__;
    /// <summary>
    /// ValNum is an int here, unlike the double in DictTaskReward, so fractional amounts cannot be
    /// held.
    /// </summary>
    private int valNum__;
    private string valType__;

    public int TTarId
    {
        set { tTarId__ = value; }
        get { return tTarId__; }
    }
    public int TaskId
    {
        set { taskId__ = value; }
        get { return taskId__; }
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
