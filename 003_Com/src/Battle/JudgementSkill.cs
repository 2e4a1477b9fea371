/*
 * Missing-HP strike: at cast start only once-casts flagged useTransForce are scheduled, and the
 * other once-casts serve only as damage bounds. Each hit deals the target's missing HP times the
 * cast value, clamped between the values of the first and last unflagged once-casts. ANGER_CHANGE
 * casts use the raw value instead.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    public class JudgementSkill : ImmediateSkill
    {
        public JudgementSkill():base()
        {
        }

        protected override void BeginCast0()
        {
            if (castSound != null && castSound != String.Empty)
            {
                audioManager.Play(castSound);
            }
            if (wordTexture != null)
            {
                battleManager.ShowBattleWord(wordTexture);
            }
            owner.mAnimation.Play(actionName, false);
            castEvent = eventManager.CreateEvent(AfterFill, castTime);
            delayEvents.Add(castEvent);

            // Cancels once-cast events still pending from an earlier cast.
            foreach (var ev in onceCastEvents)
            {
                if (ev != null)
                {
                    eventManager.Delete(ev);
                }
            }
            onceCastEvents.Clear();

            divideEvent = eventManager.CreateEvent(CastDivide, divideTime);
            for (int i = 0; i < onceCasts.Count; ++i)
            {
                // Unflagged once-casts are never scheduled; ExportHandle reads them for the clamp
                // range.
                if (onceCasts[i].useTransForce)
                {
                    EventDelayManger.EventDelay ed = eventManager.CreateEvent(onceCasts[i].CastOnce, onceCasts[i].inPauseTime);
                    onceCastEvents.Add(ed);
                    delayEvents.Add(ed);
                }
            }
            delayEvents.Add(divideEvent);
        }

        public override void ExportHandle(BattleOnceCast skillOut,List<BattleCharactor> vics)
        {
            AttackType attackType = skillOut.hitType;
            if (attackType == AttackType.NONE)
            {
                return;
            }

            float extraDamage = skillOut.extraDamage + owner.GetTransValue(skillOut.transType, level);
            float upperDamage = -1;
            float underDamage = -1;
            // The first unflagged cast fills upperDamage and each later one overwrites
            // underDamage, so the last one wins. With a single unflagged cast, underDamage stays
            // -1.
            for (int i = 0; i < onceCasts.Count; ++i)
            {
                if (!onceCasts[i].useTransForce)
                {
                    if (upperDamage == -1)
                    {
                        upperDamage = onceCasts[i].extraDamage + owner.GetTransValue(onceCasts[i].transType, level);
                    }
                    else
                    {
                        underDamage = onceCasts[i].extraDamage + owner.GetTransValue(onceCasts[i].transType, level);
                    }
                }
            }
            // Swaps so upperDamage holds the smaller bound, since Mathf.Clamp takes min before
            // max. Example: bounds 300 and 50 become upperDamage 50 and underDamage 300; a single
            // bound of 300 gives the range -1 to 300.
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
                if (ch == null || ch.mIsDead || ch.mIsHide || ch.mIsInvincible) continue;

                if (skillOut.behitEffectIndex != -1)
                {
                    ShowBehitEffect(ch, behitEffects[skillOut.behitEffectIndex], skillOut.posToType, skillOut.hitEff.timeDT);
                }

                switch (attackType)
                {
                    case AttackType.PHYSICS:
                    case AttackType.MAGIC:
                    case AttackType.ADDITION:
                    case AttackType.HOLY:
                        AttackPackage pk = new AttackPackage();
                        pk.attacker = owner;
                        pk.defener = ch;
                        pk.inducer = this;
                        pk.attadckType = skillOut.hitType;
                        // Example: cast value 0.5 with bounds 50 to 300; a target missing 200 HP
                        // takes 100, one missing 1000 takes 300, and one missing 40 takes 50.
                        pk.damageNumber = Mathf.Clamp((ch.mOriginalMaxHp - ch.mHp) * extraDamage, upperDamage, underDamage);
                        // Hits on friends or self, or when skillType is not 1 and the skill is not
                        // dodgeable, always land; otherwise a hit lands when the roll is at most
                        // mAccuracy × (1 − target mDodge), for example 0.9 × 0.8 = 0.72.
                        if (skillOut.onceTargetCamp.targetType == TargetType.FRIEND || skillOut.onceTargetCamp.targetType == TargetType.SELF || (skillType != 1 && !dodgeable))
                        {
                            ch.DoHpChange(pk, true);
                        }
                        else
                        {
                            if (BattleRandom.value <= owner.mAccuracy * (1-ch.mDodge))
                            {
                                ch.DoHpChange(pk, true);
                            }
                        }
                        break;
                    case AttackType.ANGER_CHANGE:
                        // Uses the unclamped value, truncated to int.
                        ch.AddAnger((int)extraDamage);
                        break;
                }
            }
        }
    }
}
