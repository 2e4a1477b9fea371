namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Skill_Export, with the members of the message of the same name.
/// </summary>
public class DictHeroSkillExport : Com.Cyvenex.H1.Communication.DictHeroSkillExport
{
}
}
