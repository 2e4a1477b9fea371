/*
 * Extends Com.Cyvenex.H1.Communication.DictHeroSkillProjectile with eight more properties, each
 * backed by its own private field; the inherited members are not touched here.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Skill_Projectile, with the members of the message of the same name.
/// </summary>
public class DictHeroSkillProjectile : Com.Cyvenex.H1.Communication.DictHeroSkillProjectile
{
    private double curveSpeed__;
    private int born__;
    /// <summary>
    /// 偏移1 and 偏移2 are nullable and read null until set, while the other doubles read 0.0.
    /// </summary>
    private double? offset1__;
    private double? offset2__;
    private double curve1__;
    private double curve2__;
    private int curveType__;
    private int projCollideType__;
    /// <summary>
    /// The public names of several properties differ from their backing field names; callers must
    /// use the property names declared here.
    /// </summary>
    public double 进入曲线的速度
    {
        set { curveSpeed__ = value; }
        get { return curveSpeed__; }
    }
    public int born
    {
        set { born__ = value; }
        get { return born__; }
    }
    public double? 偏移1
    {
        set { offset1__ = value; }
        get { return offset1__; }
    }
    public double? 偏移2
    {
        set { offset2__ = value; }
        get { return offset2__; }
    }
    public double 曲线系数1
    {
        set { curve1__ = value; }
        get { return curve1__; }
    }
    public double 曲线系数2
    {
        set { curve2__ = value; }
        get { return curve2__; }
    }
    public int 曲线类型
    {
        set { curveType__ = value; }
        get { return curveType__; }
    }
    public int projCollideType
    {
        set { projCollideType__ = value; }
        get { return projCollideType__; }
    }
}
}
