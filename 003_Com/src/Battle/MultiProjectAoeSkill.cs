/*
 * Adds nothing to BattleSkill; every behavior comes from the base class.
 */
using UnityEngine;

namespace Battle
{
    public class MultiProjectAoeSkill : BattleSkill
    {
		public MultiProjectAoeSkill():base()
		{
		}
	}
}
