/*
 * Before the base cast start, moves the owner to x = -500 when mIsRight is set or to x = 500
 * otherwise, keeping y and z, and plays the cast sound and battle word if set.
 */
using System;
using UnityEngine;

namespace Battle
{
    public class JumpSkill : ImmediateSkill
    {
		public JumpSkill()
            : base()
		{
		}

        protected override void BeginCast0()
        {
            Vector3 curPos = owner.mCurrentPosition;
            if (owner.mIsRight)
            {
                curPos.x = -500;
            }
            else
            {
                curPos.x = 500;
            }
            owner.mCurrentPosition = curPos;
            if (castSound != null && castSound != String.Empty)
            {
                audioManager.Play(castSound);
            }
            if (wordTexture != null)
            {
                battleManager.ShowBattleWord(wordTexture);
            }
            base.BeginCast0();
        }
    }
}
