using System;
using UnityEngine;


namespace Battle
{
    public class ReviveSkill : BattleSkill
    {
        /// <summary>
        /// Set once the revive has been used, so Load and ClearObj stop adjusting remainReviveTime.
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
                mMaster.remainReviveTime++;
            }
        }

        public override void ClearObj()
        {
            base.ClearObj();
            if (!isOuttimes)
            {
                mMaster.remainReviveTime--;
            }
        }

        public override bool Revice()
        {

            if (isOuttimes)
            {
                return false;
            }
            // Buffers are unloaded in reverse order because unloading may remove them from the
            // list.
            for (int i = mMaster.buffers.Count - 1; i >= 0; --i)
            {
                mMaster.buffers[i].UnLoadBuffer();
            }
            BeginCast();
            return true;
        }

        public override bool ConditionDetect(out float sumValue)
        {
            sumValue = 0;
            return false;
        }

        public override bool readyCast
        {
            get
            {
                return false;
            }
        }

        protected override void BeginCast0()
        {
            if (aniTrigger != null && aniTrigger != String.Empty)
            {
                animPlayer.Play(aniTrigger);
            }
            if (tString != null)
            {
                bservice.ShowBattleWord(tString);
            }
            if (mMaster.CurrentCharactorStatus != null)
            {
                mMaster.CurrentCharactorStatus.Interrupt();
            }
            // The character is marked dead and missing during the revive so others ignore it until
            // CastOver.
            mMaster.isMissing = true;
            mMaster.currentCharactorState = CharactorState.MISSING;
            isOuttimes = true;
            mMaster.remainReviveTime--;
            mMaster.total_revive_times++;
            mMaster.skl.Play(castSound, false);
            caseAfter = theEventer.CreateEvent(AfterFill, restTimes);
            basicEvent.Add(caseAfter);
            mMaster.isDead = true;
            // Anger resets to zero on revive.
            mMaster.SetAnger(0);
        }

        protected override void CastOver()
        {
            mMaster.isDead = false;
            mMaster.isMissing = false;
            mMaster.currentCharactorState = CharactorState.IDLE;
            mMaster.total_revive_times--;
            // Revived HP is the first once-cast's extra plus its trans value.
            mMaster.SetHp(mSkillOnceCasts[0].extraDamage + mMaster.GetTransValue(mSkillOnceCasts[0].transType, attInst));
            mMaster.CheckWhatToDo();
		}
	}
}
