namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Skill.
/// </summary>
public class DictHeroSkill
{
    private int hSId__;
    private int heroId__;
    private int hSFP__;
    private int hSFL__;

    public int HSId
    {
        set { hSId__ = value; }
        get { return hSId__; }
    }
    public int HeroId
    {
        set { heroId__ = value; }
        get { return heroId__; }
    }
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
}
}
