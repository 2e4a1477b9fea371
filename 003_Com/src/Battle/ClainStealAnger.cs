/*
 * Transfers anger: for ANGER_CHANGE casts, each valid target's anger changes by the truncated cast
 * value, and the owner then receives the opposite of the summed value. Example: a value of -20
 * with two valid targets gives each target -20 and the owner +40.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    public class ClainStealAnger : ImmediateSkill
    {
        public ClainStealAnger():base()
        {
        }

        public override void ExportHandle(BattleOnceCast skillOut, List<BattleCharactor> vics)
        {
            AttackType attackType = skillOut.hitType;
            if (attackType == AttackType.NONE)
            {
                return;
            }

            float extraDamage = skillOut.extraDamage + owner.GetTransValue(skillOut.transType, level);
            if (extraDamage == 0)
            {
                return;
            }
            float stealed = 0;
            foreach (var ch in vics)
            {
                if (ch == null || ch.mIsDead || ch.mIsHide || ch.mIsInvincible) continue;

                if (skillOut.behitEffectIndex != -1)
                {
                    ShowBehitEffect(ch, behitEffects[skillOut.behitEffectIndex], skillOut.posToType, skillOut.hitEff.timeDT);
                }

                switch (attackType)
                {
                    case AttackType.ANGER_CHANGE:
                        ch.AddAnger((int)extraDamage, noMore:true);
                        // Sums the untruncated value, whatever AddAnger actually changed on the
                        // target.
                        stealed -= extraDamage;
                        break;
                }
            }
            // Called even when nothing was stolen, with 0.
            owner.AddAnger(stealed, noMore:true);
        }
    }
}
