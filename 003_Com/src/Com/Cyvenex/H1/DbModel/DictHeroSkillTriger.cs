/*
 * Stores three integer ids, a double TigerNum and a string ValType, each read and written directly
 * through its property.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Skill_Triger.
/// </summary>
public class DictHeroSkillTriger
{
    private int hSTId__;
    private int hSId__;
    private int sTId__;
    private double tigerNum__;
    /// <summary>
    /// ValType is free text with no allowed set enforced here, and it reads null until set.
    /// </summary>
    private string valType__;

    public int HSTId
    {
        set { hSTId__ = value; }
        get { return hSTId__; }
    }
    public int HSId
    {
        set { hSId__ = value; }
        get { return hSId__; }
    }
    public int STId
    {
        set { sTId__ = value; }
        get { return sTId__; }
    }
    public double TigerNum
    {
        set { tigerNum__ = value; }
        get { return tigerNum__; }
    }
    public string ValType
    {
        set { valType__ = value; }
        get { return valType__; }
    }
}
}
