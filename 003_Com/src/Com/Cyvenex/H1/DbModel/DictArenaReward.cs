/*
 * Holds one Dict_Arena_Reward row as fields behind get/set properties that store values as given,
 * with no checks between fields.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Arena_Reward.
/// </summary>
public class DictArenaReward
{
    /// <summary>
    /// The int fields read 0 until a setter runs.
    /// </summary>
    private int aRId__;
    private int type__;
    private int rank__;
    private int rankMax__;
    private int classId__;
    private int objId__;
    private int propId__;
    /// <summary>
    /// ValNum is a double, while the other numeric fields are int.
    /// </summary>
    private double valNum__;
    /// <summary>
    /// ValType is a string and stays null until set.
    /// </summary>
    private string valType__;

    public int ARId
    {
        set { aRId__ = value; }
        get { return aRId__; }
    }
    public int Type
    {
        set { type__ = value; }
        get { return type__; }
    }
    public int Rank
    {
        set { rank__ = value; }
        get { return rank__; }
    }
    public int RankMax
    {
        set { rankMax__ = value; }
        get { return rankMax__; }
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
    public double ValNum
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
