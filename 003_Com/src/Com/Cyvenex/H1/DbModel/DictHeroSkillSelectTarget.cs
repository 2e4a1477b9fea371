/*
 * Stores four integer ids, a double SelectNum, a string ValType, a bool IsMaster and an integer
 * TargetNum as plain properties with no checks.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Skill_Select_Target.
/// </summary>
public class DictHeroSkillSelectTarget
{
    private int hSSTId__;
    /// <summary>
    /// HSRId uses the same name as DictHeroSkillRelease.HSRId.
    /// </summary>
    private int hSRId__;
    private int sTId__;
    private int sSTId__;
    /// <summary>
    /// SelectNum is a double while TargetNum is an int; nothing here converts between them or
    /// checks that either is positive.
    /// </summary>
    private double selectNum__;
    private string valType__;
    private bool isMaster__;
    private int targetNum__;

    public int HSSTId
    {
        set { hSSTId__ = value; }
        get { return hSSTId__; }
    }
    public int HSRId
    {
        set { hSRId__ = value; }
        get { return hSRId__; }
    }
    public int STId
    {
        set { sTId__ = value; }
        get { return sTId__; }
    }
    public int SSTId
    {
        set { sSTId__ = value; }
        get { return sSTId__; }
    }
    public double SelectNum
    {
        set { selectNum__ = value; }
        get { return selectNum__; }
    }
    public string ValType
    {
        set { valType__ = value; }
        get { return valType__; }
    }
    public bool IsMaster
    {
        set { isMaster__ = value; }
        get { return isMaster__; }
    }
    public int TargetNum
    {
        set { targetNum__ = value; }
        get { return targetNum__; }
    }
}
}
