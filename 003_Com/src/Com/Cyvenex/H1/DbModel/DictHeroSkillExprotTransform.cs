/*
 * Holds two integers, HSETId and HSEId, as plain settable properties with no other behaviour.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Skill_Exprot_Transform.
/// </summary>
public class DictHeroSkillExprotTransform
{
    private int hSETId__;
    private int hSEId__;

    public int HSETId
    {
        set { hSETId__ = value; }
        get { return hSETId__; }
    }
    public int HSEId
    {
        set { hSEId__ = value; }
        get { return hSEId__; }
    }
}
}
