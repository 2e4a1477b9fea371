namespace Battle
{
    /// <summary>
    /// A side of the field; BOTH is used by queries that search the two sides together.
    /// </summary>
    public enum CampType
    {
        NONE,
        PLAYER,
        RIVAL,
        BOTH,
    }

    public static class CampTool
    {
        /// <summary>
        /// Player and rival swap; BOTH and NONE stay as they are.
        /// </summary>
        public static CampType Reverse(CampType camp)
        {
            if (camp == CampType.PLAYER)
                return CampType.RIVAL;
            if (camp == CampType.RIVAL)
                return CampType.PLAYER;
            return camp;
        }
    }

    /// <summary>
    /// The kind of battle a level is fought as.
    /// </summary>
    public enum CopyType
    {
        LEVEL,      //普通关卡
        ELITE,      //精英关卡
        CAVERN,     //神道
        TRIAL,      //绝技试练
        CRUSADE,    //远征
        TREASURE,   //矿
        PVP,        //竞技场
        GUARD,      //防守
    }

    public enum SpecialCopyType
    {
        NONE,
        PHYSICS_IMMUNE,
        MAGIC_IMMUNE,
    }

    /// <summary>
    /// Dict_Hero.TypeClassId: the hero's main attribute.
    /// </summary>
    public enum AttributeType
    {
        STRENGTH,
        AGILITY,
        INTELLIGENCE,
    }

    public enum PositionType
    {
        FRONT,
        MIDDLE,
        REAR,
    }

    /// <summary>
    /// Dict_Hero_Skill.SCId: the skill class a skill row names; SkillFactory makes the matching
    /// BattleSkill subclass. Before-battle skills only add to the hero's stats.
    /// </summary>
    public enum SkillClassId
    {
        IMMEDIATE = 1,
        MULTI_IMMEDIATE,
        SINGLE_PROJECT,
        MULTI_PROJECT,
        PROJECT_AOE,
        MULTI_PROJECT_AOE,
        PIERCE,
        PROJECT_BOMB,
        SELF_BOMB,
        CHANGE_POSITION,
        CANNOT_BREAK,
        JUMP,
        INVINCE_CHOP,
        CLAIN_STEAL_ANGER,
        CLAIN_PROJECT,
        NOREPEAT_CLAIN,
        RANDOM_BLOOD_THIRST,
        BURN_VASE,
        RANDOM_MULTI,
        DEAD_TWINE,
        REVIVE,
        JUDGEMENT,
        PASSITIVE,
        BEFORE_BATTLE_SKILL = 100,
    }

    /// <summary>
    /// When an extra skill fires besides its normal cooldown.
    /// </summary>
    public enum ExtraTrigger
    {
        NONE,
        SELF_DEAD,
        TARGET_DEAD,
    }

    /// <summary>
    /// Dict_Hero_Skill_Select_Target.STId: whom a strike is for.
    /// </summary>
    public enum TargetType
    {
        NONE,
        ENERMY,
        FRIEND,
        SELF,
        ALL,
    }

    /// <summary>
    /// Dict_Hero_Skill_Select_Target.SSTId: how a strike picks its targets.
    /// </summary>
    public enum SelectTargetStrategy
    {
        NEAREST = 1,
        HP_RATIO_LEAST,
        HP_LEAST,
        RANDOM,
        MOST_NEED_ANGER,
        RANGE_HP_RATIO_LEAST,
        ATTRIBUTE_SA,
        ALL,
        RANGE_HP_LEAST,
        RANGE,
        HIGHEST_INTELLIGENCE,
        RANGE_NEAREST_CENTER,
        RANGE_RANDOM_CENTER,
        FAST,
        RANGE_FAST_CENTER,
        RANGE_SINGE_NEAREST,
    }

    /// <summary>
    /// How a once cast changes its targets: physics and magic damage are cut by defence, holy
    /// damage is not, addition heals and anger change adds to anger.
    /// </summary>
    public enum AttackType
    {
        NONE,
        PHYSICS,
        MAGIC,
        ADDITION,
        HOLY,
        ANGER_CHANGE,
    }

    /// <summary>
    /// The reaction a character plays when a cast lands (or the caster's own, for castMotion).
    /// </summary>
    public enum PassitiveMotionType
    {
        NONE,
        SHAKE,
        BEAT_BACK,
        BEAT_UP,
        FORWARD,
    }

    /// <summary>
    /// Where on a body an effect or projectile attaches.
    /// </summary>
    public enum BufferPositionType
    {
        BODY,
        HEAD,
        FOOT,
    }

    public enum SkillState
    {
        NONE,
        BEFORE_CAST,
        CASTING,
        ALFTER_CAST,
    }

    public enum CharactorState
    {
        IDLE,
        MOVE,
        CASTING,
        WAITING,
        MISSING,
        DEAD,
    }

    public enum ProjectCurveType
    {
        LINE,
        CURVE,
        STRETCH,
    }

    public enum ProjectCollideType
    {
        SOURCE_TO_TARGET,
        POSITION_TARGET,
        DIRECTION_ONCE,
        PIERCE,
        EXTRA_MOVE,
        CLAIN,
    }

    /// <summary>
    /// The battle's states; NONE is the mask value of a manager with no battle running.
    /// </summary>
    public enum BattleStateType
    {
        NONE,
        RESOURCES_LOAD,
        BATTLE_PREPARE,
        BATTLING,
        WAIT_FORWARD,
        FORWARD_TO_NEXT,
        CELEBRATE,
        PAUSE,
        RESULT,
        END,
        LAST_ATTACK_STATE,
    }

    /// <summary>
    /// The auto-battle button: off, on at normal speed, on at 1.5 times speed.
    /// </summary>
    public enum AutoState
    {
        NONE,
        AUTO1,
        AUTO2,
    }
}
