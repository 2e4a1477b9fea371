/*
 * One-time revival: while unused, it adds one to the owner's mRemainReviveTime on Load and removes
 * it on ClearObj. Revice unloads all the owner's buffers and starts the cast, which hides the
 * owner as dead and missing until CastOver restores it to IDLE with HP equal to the first
 * once-cast's value.
 */
using System;
using UnityEngine;


namespace Battle
{
    public class ReviveSkill : BattleSkill
    {
        /// <summary>
        /// Set once the revive has been used, so Load and ClearObj stop adjusting mRemainReviveTime.
        /// </summary>
        private bool isOuttimes = false;

        public ReviveSkill():base()
        {
        }

        public override void Load()
        {
            base.Load();
            if (!isOuttimes)
            {
                owner.mRemainReviveTime++;
            }
        }

        public override void ClearObj()
        {
            base.ClearObj();
            if (!isOuttimes)
            {
                owner.mRemainReviveTime--;
            }
        }

        /// <summary>
        /// Returns false once used, so a second death gets no revival from this skill.
        /// </summary>
        public override bool Revice()
        {

            if (isOuttimes)
            {
                return false;
            }
            for (int i = owner.mBuffers.Count - 1; i >= 0; --i)
            {
                owner.mBuffers[i].UnLoadBuffer();
            }
            BeginCast();
            return true;
        }

        public override bool ConditionDetect(out float sumValue)
        {
            sumValue = 0;
            return false;
        }

        public override bool IsReady
        {
            get
            {
                return false;
            }
        }

        protected override void BeginCast0()
        {
            if (castSound != null && castSound != String.Empty)
            {
                audioManager.Play(castSound);
            }
            if (wordTexture != null)
            {
                battleManager.ShowBattleWord(wordTexture);
            }
            if (owner.mCurrentSkill != null)
            {
                owner.mCurrentSkill.Interrupt();
            }
            owner.mIsHide = true;
            owner.mState = CharactorState.MISSING;
            // Set before the decrement so that ClearObj will not decrement mRemainReviveTime a
            // second time.
            isOuttimes = true;
            owner.mRemainReviveTime--;
            // mTotalReviveTimes stays raised only while the revival is in progress; CastOver
            // lowers it again.
            owner.mTotalReviveTimes++;
            owner.mAnimation.Play(actionName, false);
            castEvent = eventManager.CreateEvent(AfterFill, castTime);
            delayEvents.Add(castEvent);
            owner.mIsDead = true;
            owner.SetAnger(0);
        }

        /// <summary>
        /// base.CastOver is not called; this override itself clears the dead and hidden flags.
        /// </summary>
        protected override void CastOver()
        {
            owner.mIsDead = false;
            owner.mIsHide = false;
            owner.mState = CharactorState.IDLE;
            owner.mTotalReviveTimes--;
            // Example: extraDamage 100 and a trans value of 50 revive the owner at 150 HP.
            owner.SetHp(onceCasts[0].extraDamage + owner.GetTransValue(onceCasts[0].transType, level));
            owner.CheckWhatToDo();
		}
	}
}
