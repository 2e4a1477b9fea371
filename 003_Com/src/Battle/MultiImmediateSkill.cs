/*
 * Adds nothing to ImmediateSkill; every behavior is inherited unchanged.
 */
using UnityEngine;

namespace Battle
{
    public class MultiImmediateSkill : ImmediateSkill
    {
        public MultiImmediateSkill()
            : base()
        {
        }
    }
}
