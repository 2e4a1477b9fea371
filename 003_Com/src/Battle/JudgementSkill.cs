using System;
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Deals damage that scales with the target's missing HP, clamped between the damages of the
    /// other once-casts.
    /// </summary>
    public class JudgementSkill : ImmediateSkill
    {
        public JudgementSkill():base()
        {
        }

        protected override void BeginCast0()
        {
            if (aniTrigger != null && aniTrigger != String.Empty)
            {
                animPlayer.Play(aniTrigger);
            }
            if (tString != null)
            {
                bservice.ShowBattleWord(tString);
            }
            mMaster.skl.Play(castSound, false);
            caseAfter = theEventer.CreateEvent(AfterFill, restTimes);
            basicEvent.Add(caseAfter);

            foreach (var ev in eventDelays)
            {
                if (ev != null)
                {
                    theEventer.Delete(ev);
                }
            }
            eventDelays.Clear();

            caseDevider = theEventer.CreateEvent(CastDivide, dividedTime);
            for (int i = 0; i < mSkillOnceCasts.Count; ++i)
            {
                // Only once-casts that use trans force are scheduled. The others only give clamp
                // bounds.
                if (mSkillOnceCasts[i].useTransForce)
                {
                    EventDelayManger.EventDelay ed = theEventer.CreateEvent(mSkillOnceCasts[i].CastOnce, mSkillOnceCasts[i].delay);
                    eventDelays.Add(ed);
                    basicEvent.Add(ed);
                }
            }
            basicEvent.Add(caseDevider);
        }

        public override void ExportHandle(BattleOnceCast skillOut,List<BattleCharactor> vics)
        {
            AttackType typeRuning = skillOut.aType;
            if (typeRuning == AttackType.NONE)
            {
                return;
            }

            float extraDamage = skillOut.extraDamage + mMaster.GetTransValue(skillOut.transType, attInst);
            float upperDamage = -1;
            float underDamage = -1;
            // The first non-trans once-cast sets one bound and the last one sets the other. The
            // two are then swapped so they are in ascending order.
            for (int i = 0; i < mSkillOnceCasts.Count; ++i)
            {
                if (!mSkillOnceCasts[i].useTransForce)
                {
                    if (upperDamage == -1)
                    {
                        upperDamage = mSkillOnceCasts[i].extraDamage + mMaster.GetTransValue(mSkillOnceCasts[i].transType, attInst);
                    }
                    else
                    {
                        underDamage = mSkillOnceCasts[i].extraDamage + mMaster.GetTransValue(mSkillOnceCasts[i].transType, attInst);
                    }
                }
            }
            // After this swap, upperDamage holds the smaller value and underDamage the larger,
            // matching Clamp(min, max).
            if (upperDamage > underDamage)
            {
                float tmp = upperDamage;
                upperDamage = underDamage;
                underDamage = tmp;
            }
            if (extraDamage == 0)
            {
                return;
            }
            foreach (var ch in vics)
            {
                if (ch == null || ch.isDead || ch.isMissing || ch.invincable) continue;

                if (skillOut.behitAni != -1)
                {
                    ShowBehitEffect(ch, behitResPaths[skillOut.behitAni], skillOut.selfAniWaitForBehitAni, skillOut.skillBasic.hitShockParam);
                }

                switch (typeRuning)
                {
                    case AttackType.PHYSICS:
                    case AttackType.MAGIC:
                    case AttackType.ADDITION:
                    case AttackType.HOLY:
                        AttackPackage pk = new AttackPackage();
                        pk.attacker = mMaster;
                        pk.defener = ch;
                        pk.inducer = this;
                        pk.attadckType = skillOut.aType;
                        // extraDamage is overwritten for each target, so a later target scales the
                        // already clamped value of the one before.
                        extraDamage = (ch.originHp - ch.curHealthPoint) * extraDamage;
                        // For example, missing HP 200 × 0.5 = 100, clamped to [30, 80], gives 80.
                        extraDamage = Mathf.Clamp(extraDamage, upperDamage, underDamage);
                        pk.damageNumber = extraDamage;
                        if (skillOut.skillTarget.campOB == TargetType.FRIEND || skillOut.skillTarget.campOB == TargetType.SELF || (atomTimeExe != 1 && !isAoeFirst))
                        {
                            ch.DoHpChange(pk, true);
                        }
                        else
                        {
                            if (BattleRandom.value <= mMaster.forceInspire * (1-ch.fStrengthenCounter))
                            {
                                ch.DoHpChange(pk, true);
                            }
                        }
                        break;
                    case AttackType.ANGER_CHANGE:
                        ch.AddAnger((int)extraDamage);
                        break;
                }
            }
        }
    }
}
