using System;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Moves the caster off-screen to the side it casts toward before the usual cast.
    /// </summary>
    public class JumpSkill : ImmediateSkill
    {
		public JumpSkill()
            : base()
		{
		}

        protected override void BeginCast0()
        {
            Vector3 curPos = mMaster.pos;
            if (mMaster.isRightCast)
            {
                // The caster is placed at x = ±500, away from the battle line.
                curPos.x = -500;
            }
            else
            {
                curPos.x = 500;
            }
            mMaster.pos = curPos;
            if (aniTrigger != null && aniTrigger != String.Empty)
            {
                animPlayer.Play(aniTrigger);
            }
            if (tString != null)
            {
                bservice.ShowBattleWord(tString);
            }
            base.BeginCast0();
        }
    }
}
