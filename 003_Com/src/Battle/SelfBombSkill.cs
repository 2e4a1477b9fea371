/*
 * Self-destruct: after the base effect, the owner's HP is set to 0 and the owner is marked dead,
 * and CastOver resets the skill state and then calls CharactorDead instead of base.CastOver.
 */
using System.Collections.Generic;
using UnityEngine;


namespace Battle
{
    public class SelfBombSkill : ImmediateSkill
    {
        public SelfBombSkill():base()
        {
        }

        public override void Effect(BattleOnceCast curCast, List<BattleCharactor> targets)
        {
            base.Effect(curCast, targets);
            owner.SetHp(0);
            owner.mIsDead = true;
        }

        protected override void CastOver()
        {
            state = SkillState.NONE;
            casting = false;
            divided = false;
            owner.CharactorDead();
		}
	}
}
