/*
 * Makes the owner unbreakable while casting: mIsBreak is cleared at cast start and set back to
 * true before base CastOver, and Interrupt does nothing.
 */
using UnityEngine;

namespace Battle
{
    public class CannotBreakSkill : ImmediateSkill
    {
        public CannotBreakSkill():base()
        {
        }

        protected override void BeginCast0()
        {
            base.BeginCast0();
            owner.mIsBreak = false;
        }

        protected override void CastOver()
        {
            owner.mIsBreak = true;
            base.CastOver();
        }

        public override void Interrupt()
        {
        }
    }
}
