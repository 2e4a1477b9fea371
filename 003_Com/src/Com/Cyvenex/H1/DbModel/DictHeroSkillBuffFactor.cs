namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Skill_Buff_Factor, with the members of the message of the same name.
/// </summary>
public class DictHeroSkillBuffFactor : Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor
{
}
}
