/*
 * Cast0 is empty, so once-casts neither select targets nor launch projectiles.
 */
using UnityEngine;

namespace Battle
{
    public class PierceSkill : SingleProjectSkill
    {
		public PierceSkill()
            : base()
		{
		}

		protected override void Cast0(BattleOnceCast cast)
		{
		}
	}
}
