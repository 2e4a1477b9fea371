using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// One strike of a skill as the tables give it (a Dict_Hero_Skill_Release row with its target
    /// rule, damage, buffs and effects); BattleOnceCast copies it for one battle.
    /// </summary>
    public class OnceCast
    {
        public float range;
        public Vector3 cenPos;
        public float beginDis;
        public float flySpeed;
        public List<TransCell> transPosList = new List<TransCell>();
        public bool bFixPos;
        public PassitiveMotionType defaultMotion;
        public PassitiveMotionType motionType;
        public SkillSelector onceTargetCamp;
        public bool CancelMotion;
        public EffectData casterEff;
        public EffectData projectile;
        public EffectData hitEff;
        public EffectData groundEff;
        public AttackType hitType;
        public BufferPositionType posToType = BufferPositionType.BODY;
        public float FontChgTransScale;
        public float ShakeIntensity;
        public float ShakeDuration;
        public float OppoHitRatio;
        public float SelfHitRatio;
        public List<BufferData> onceBuffs = new List<BufferData>();
        public ProjectData projectData;
        public bool isShowRogueUI;
        public string VoiceCue;
        public string AudioCue;
        /// <summary>
        /// Flat amount of the strike; the owner-scaled part is added by transType.
        /// </summary>
        public float extraDamage;
        public int transType;
        public bool useTransForce;
        public float timesGrowth;
        /// <summary>
        /// Base chance that the buffs land and the correction added to both levels.
        /// </summary>
        public float buffHitPercent = 1f;
        public int buffHitPercentCorrect;
    }

    /// <summary>
    /// A point a strike moves its target through.
    /// </summary>
    public class TransCell
    {
        public Vector3 position;
        public float time;
    }

    /// <summary>
    /// A buff as the tables give it: its kind (the id BufferFactory builds from), how long it lasts,
    /// how much it changes and how often it ticks.
    /// </summary>
    public class BufferData
    {
        public int id;
        public float duration;
        public float value;
        public float interval;
        public string effect;
    }
}
