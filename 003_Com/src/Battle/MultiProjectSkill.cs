/*
 * Adds nothing to SingleProjectSkill; every behavior is inherited unchanged.
 */
using UnityEngine;

namespace Battle
{
    public class MultiProjectSkill : SingleProjectSkill
    {
		public MultiProjectSkill():base()
		{
		}
	}
}
