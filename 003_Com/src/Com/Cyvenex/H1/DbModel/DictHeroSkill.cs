namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Skill, with the members of the message of the same name.
/// </summary>
public class DictHeroSkill : Com.Cyvenex.H1.Communication.DictHeroSkill
{
    private int hSFP__;
    private int hSFL__;
    private int cateType__;

    public int HSFP
    {
        set { hSFP__ = value; }
        get { return hSFP__; }
    }
    public int HSFL
    {
        set { hSFL__ = value; }
        get { return hSFL__; }
    }
    public int CateType
    {
        set { cateType__ = value; }
        get { return cateType__; }
    }
}
}
