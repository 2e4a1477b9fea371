using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;

namespace Battle
{
    /// <summary>
    /// The battle's tables, read once from the dictionary database.
    /// </summary>
    public class BattleDataCache
    {
        /// <summary>
        /// Every skill's settings by its id (Dict_Hero_Skill.HSId).
        /// </summary>
        public static Dictionary<int, SkillData> SkillDic = new Dictionary<int, SkillData>();
    }

    /// <summary>
    /// Fills BattleDataCache from the dictionary tables.
    /// </summary>
    public class BattleDataTool
    {
        /// <summary>
        /// One SkillData for each skill row, with its extra trigger (Dict_Hero_Skill_Triger of the
        /// same HSId) if it has one, and its strikes.
        /// </summary>
        public static void InitBattleSkillData()
        {
            Dictionary<int, DictHeroSkillTriger> triggers = new Dictionary<int, DictHeroSkillTriger>();
            foreach (DictHeroSkillTriger triger in DictHeroSkillTriggerBlo.GetAll())
                triggers[triger.HSId] = triger;
            BattleDataCache.SkillDic = new Dictionary<int, SkillData>();
            foreach (DictHeroSkill model in DictHeroSkillBlo.GetAll())
            {
                SkillData skill = new SkillData();
                skill.SetDictData(model);
                DictHeroSkillTriger triger;
                triggers.TryGetValue(model.HSId, out triger);
                skill.SetExtraTrigger(triger);
                SetOnceCasts(skill);
                BattleDataCache.SkillDic[model.HSId] = skill;
            }
        }

        /// <summary>
        /// One strike for each of the skill's releases (Dict_Hero_Skill_Release, in time order): it
        /// lands ReleaseTime after the cast begins, reaches EffectRange around its centre, breaks
        /// its targets' casts when IsBreak is set, and brings its buffs (Dict_Hero_Skill_Buff: BCId
        /// the kind, DefaultBuffTime how long, TickTime how often) with BuffHitPercent and
        /// BuffHitPercentCorrect. Its targets come from the release's Dict_Hero_Skill_Select_Target
        /// row; what it does from its Dict_Hero_Skill_Export row (SEId the attack type, DefaultNum
        /// the amount, ValType "attack" adding the caster's attack). The first release's
        /// EffectDistance is the skill's cast range. A release with a Dict_Hero_Skill_Projectile row
        /// flies (its speed, start offset, curve and collide type). A release with no target row
        /// is left out.
        /// </summary>
        public static void SetOnceCasts(SkillData skill)
        {
            List<OnceCast> casts = new List<OnceCast>();
            foreach (DictHeroSkillRelease release in DictHeroSkillReleaseBlo.GetReleasesBySkillId(skill.id))
            {
                List<DictHeroSkillSelectTarget> targets = DictHeroSkillSelectTargetBlo.GetAll(release.HSRId.ToString());
                if (targets.Count == 0)
                    continue;
                if (casts.Count == 0)
                    skill.castRange = (float)release.EffectDistance;
                OnceCast once = new OnceCast();
                once.onceTargetCamp = new SkillSelector(targets[0]);
                once.beginDis = (float)release.ReleaseTime;
                once.range = (float)release.EffectRange;
                once.CancelMotion = release.IsBreak;
                once.VoiceCue = release.BeHitAudio;
                once.AudioCue = release.AttackAudio;
                once.buffHitPercent = (float)release.BuffHitPercent;
                once.buffHitPercentCorrect = release.BuffHitPercentCorrect;
                foreach (DictHeroSkillExport export in DictHeroSkillExportBlo.GetSkillExportOfRelease(release.HSRId))
                {
                    once.hitType = (AttackType)export.SEId;
                    once.extraDamage = export.DefaultNum;
                    once.transType = export.ValType == "attack" ? 1 : 0;
                }
                foreach (DictHeroSkillBuff buff in DictHeroSkillBuffBlo.GetBuffsBySkillReleaseId(release.HSRId))
                {
                    BufferData data = new BufferData();
                    data.id = buff.BCId;
                    data.duration = buff.DefaultBuffTime;
                    data.interval = buff.TickTime;
                    once.onceBuffs.Add(data);
                }
                DictHeroSkillProjectile projectile = DictHeroSkillProjectileBlo.GetProjectileBySkillReleaseId(release.HSRId);
                if (projectile != null)
                {
                    once.projectData = new ProjectData(projectile);
                    once.projectile = new EffectData(release.ProjectileARId.ToString(), 0, false);
                }
                casts.Add(once);
            }
            skill.SetOnceCast(casts);
        }
    }
}
