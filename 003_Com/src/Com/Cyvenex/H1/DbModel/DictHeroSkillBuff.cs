namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Skill_Buff.
/// </summary>
public class DictHeroSkillBuff
{
    private int hSBId__;
    private int hSRId__;
    private int hSId__;

    public int HSBId
    {
        set { hSBId__ = value; }
        get { return hSBId__; }
    }
    public int HSRId
    {
        set { hSRId__ = value; }
        get { return hSRId__; }
    }
    public int HSId
    {
        set { hSId__ = value; }
        get { return hSId__; }
    }
}
}
