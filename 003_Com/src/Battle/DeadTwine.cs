using System;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Aims at the character with the least HP from either camp, then runs the single once-cast
    /// matching that character's side.
    /// </summary>
    public class DeadTwine : ImmediateSkill
    {
        public DeadTwine():base()
        {
        }

        protected override void BeginCast0()
        {
            // The target is chosen here rather than in Cast0, so every once-cast uses the same
            // character.
            BattleCharactor target = bservice.GetHpLeast(mMaster, CampType.BOTH, false);
            mTargets.Clear();
            mTargets.Add(target);
            if (aniTrigger != null && aniTrigger != String.Empty)
            {
                animPlayer.Play(aniTrigger);
            }
            if (tString != null)
            {
                bservice.ShowBattleWord(tString);
            }
            mMaster.skl.Play(castSound, false);
            processState = SkillState.CASTING;
            caseAfter = theEventer.CreateEvent(AfterFill, restTimes);
            basicEvent.Add(caseAfter);

            // Stale delayed casts from an earlier cast are removed before new ones are scheduled.
            foreach (var ev in eventDelays)
            {
                if (ev != null)
                {
                    theEventer.Delete(ev);
                }
            }
            eventDelays.Clear();

            // isRight here means the target is in the opposing camp.
            bool isRight = true;
            if (target.rightCampUsed == mMaster.rightCampUsed)
            {
                isRight = false;
            }
            else
            {
                isRight = true;
            }

            caseDevider = theEventer.CreateEvent(CastDivide, dividedTime);
            for (int i = 0; i < mSkillOnceCasts.Count; ++i)
            {
                // Only the first once-cast whose camp matches the target is scheduled. The break
                // stops the others.
                if (isRight && mSkillOnceCasts[i].skillTarget.campOB == TargetType.ENERMY || !isRight && mSkillOnceCasts[i].skillTarget.campOB == TargetType.FRIEND)
                {
                    EventDelayManger.EventDelay ed = theEventer.CreateEvent(mSkillOnceCasts[i].CastOnce, mSkillOnceCasts[i].delay);
                    eventDelays.Add(ed);
                    basicEvent.Add(ed);
                    break;
                }
            }


            basicEvent.Add(caseDevider);
        }


        protected override void Cast0(BattleOnceCast cast)
        {
            if (mTargets != null && mTargets.Count > 0)
            {
                Effect(cast, mTargets);
            }
        }
    }
}
