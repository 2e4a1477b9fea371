namespace Battle
{
    /// <summary>
    /// One cast of a skill (SkillData.oneList); BattleOnceCast plays it.
    /// </summary>
    public class OnceCast
    {
    }
}
