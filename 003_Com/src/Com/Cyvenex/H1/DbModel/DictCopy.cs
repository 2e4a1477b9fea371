/*
 * Holds one Dict_Copy row as fields behind plain get/set properties. Several numeric fields are
 * nullable, so an unset or null value stays distinct from 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Copy.
/// </summary>
public class DictCopy
{
    /// <summary>
    /// Non-nullable ints such as CId, BCId and Type read 0 before any setter runs.
    /// </summary>
    private int cId__;
    private int bCId__;
    /// <summary>
    /// CName, Pic and Description are strings that stay null until set.
    /// </summary>
    private string cName__;
    private int type__;
    private int orderId__;
    private int status__;
    private int exitNum__;
    private string pic__;
    /// <summary>
    /// Seq, Pos, iPos, PlayerMaxScore and MaxScore are nullable, so code reading them must handle
    /// null, for example with HasValue or a ?? default.
    /// </summary>
    private int? seq__;
    private double? pos__;
    private double? iPos__;
    private string description__;
    private double? playerMaxScore__;
    private double? maxScore__;
    /// <summary>
    /// Cost is a plain int and reads 0 until set.
    /// </summary>
    private int cost__;

    public int CId
    {
        set { cId__ = value; }
        get { return cId__; }
    }
    public int BCId
    {
        set { bCId__ = value; }
        get { return bCId__; }
    }
    public string CName
    {
        set { cName__ = value; }
        get { return cName__; }
    }
    public int Type
    {
        set { type__ = value; }
        get { return type__; }
    }
    public int OrderId
    {
        set { orderId__ = value; }
        get { return orderId__; }
    }
    public int Status
    {
        set { status__ = value; }
        get { return status__; }
    }
    public int ExitNum
    {
        set { exitNum__ = value; }
        get { return exitNum__; }
    }
    public string Pic
    {
        set { pic__ = value; }
        get { return pic__; }
    }
    public int? Seq
    {
        set { seq__ = value; }
        get { return seq__; }
    }
    public double? Pos
    {
        set { pos__ = value; }
        get { return pos__; }
    }
    public double? iPos
    {
        set { iPos__ = value; }
        get { return iPos__; }
    }
    public string Description
    {
        set { description__ = value; }
        get { return description__; }
    }
    public double? PlayerMaxScore
    {
        set { playerMaxScore__ = value; }
        get { return playerMaxScore__; }
    }
    public double? MaxScore
    {
        set { maxScore__ = value; }
        get { return maxScore__; }
    }
    public int Cost
    {
        set { cost__ = value; }
        get { return cost__; }
    }
}
}
