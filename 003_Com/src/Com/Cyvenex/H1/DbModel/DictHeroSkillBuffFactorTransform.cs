namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Skill_Buff_Factor_Transform, with the members of the message of the same name.
/// </summary>
public class DictHeroSkillBuffFactorTransform : Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactorTransform
{
}
}
