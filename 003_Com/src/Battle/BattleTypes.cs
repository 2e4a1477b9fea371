namespace Battle
{
    /// <summary>
    /// Kind of battle a level is.
    /// </summary>
    public enum CopyType
    {
        LEVEL,//普通关卡
        ELITE,
        TRIAL,//绝技试练
        GUARD,//防守
        PVP,
        CRUSADE,//远征
        TREASURE,//古墓
        CAVERN
    }

    /// <summary>
    /// A trial level's enemies may be immune to physical or magic damage.
    /// </summary>
    public enum SpecialCopyType
    {
        NONE,
        PHYSICS_IMMUNE,
        MAGIC_IMMUNE
    }

    /// <summary>
    /// Dict_Hero_Skill.SCId / Dict_Hero_Skill_Level.SkillClassId: what kind of skill it is.
    /// Before-battle skills only add to the hero's stats.
    /// </summary>
    public enum SkillClassId
    {
        BEFORE_BATTLE_SKILL = 100
    }

    /// <summary>
    /// Dict_Hero_Skill_Triger.STId: when a skill's extra effect fires.
    /// </summary>
    public enum ExtraTrigger
    {
        NONE = 0
    }

    /// <summary>
    /// Dict_Hero.TypeClassId: the hero's main attribute.
    /// </summary>
    public enum AttributeType
    {
        STRENGTH,
        AGILITY,
        INTELLIGENCE
    }

    /// <summary>
    /// Dict_Hero.HType: the row the hero stands in.
    /// </summary>
    public enum PositionType
    {
        FRONT = 1,
        MIDDLE = 2,
        REAR = 3
    }
}
