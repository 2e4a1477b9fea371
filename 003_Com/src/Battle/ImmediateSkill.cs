/*
 * Each once-cast selects its targets and applies its effect immediately, without a projectile.
 */
using UnityEngine;

namespace Battle
{
    public class ImmediateSkill : BattleSkill
    {
        public ImmediateSkill():base()
        {
		}

		protected override void Cast0(BattleOnceCast cast)
		{
			SelectTarget(cast);
			Effect(cast, targets);
		}
	}
}
