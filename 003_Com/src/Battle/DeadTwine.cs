/*
 * Targets the lowest-HP character of either camp, chosen once at cast start by GetHpLeast. Its own
 * cast start schedules just one once-cast: the first aimed at enemies when that character is a
 * rival, or the first aimed at friends when it shares the owner's camp. Cast0 then applies that
 * once-cast to the stored target without reselecting.
 */
using System;
using UnityEngine;

namespace Battle
{
    public class DeadTwine : ImmediateSkill
    {
        public DeadTwine():base()
        {
        }

        protected override void BeginCast0()
        {
            BattleCharactor target = battleManager.GetHpLeast(owner, CampType.BOTH, false);
            targets.Clear();
            targets.Add(target);
            if (castSound != null && castSound != String.Empty)
            {
                audioManager.Play(castSound);
            }
            if (wordTexture != null)
            {
                battleManager.ShowBattleWord(wordTexture);
            }
            owner.mAnimation.Play(actionName, false);
            state = SkillState.CASTING;
            castEvent = eventManager.CreateEvent(AfterFill, castTime);
            delayEvents.Add(castEvent);

            // Once-cast events still pending from an earlier cast are cancelled before the new one
            // is scheduled.
            foreach (var ev in onceCastEvents)
            {
                if (ev != null)
                {
                    eventManager.Delete(ev);
                }
            }
            onceCastEvents.Clear();

            bool isRight = true;
            if (target.mCamp == owner.mCamp)
            {
                isRight = false;
            }
            else
            {
                isRight = true;
            }

            divideEvent = eventManager.CreateEvent(CastDivide, divideTime);
            for (int i = 0; i < onceCasts.Count; ++i)
            {
                // && binds tighter than ||, so this reads (rival target and ENERMY cast) or
                // (same-camp target and FRIEND cast).
                if (isRight && onceCasts[i].onceTargetCamp.targetType == TargetType.ENERMY || !isRight && onceCasts[i].onceTargetCamp.targetType == TargetType.FRIEND)
                {
                    EventDelayManger.EventDelay ed = eventManager.CreateEvent(onceCasts[i].CastOnce, onceCasts[i].inPauseTime);
                    onceCastEvents.Add(ed);
                    delayEvents.Add(ed);
                    break;
                }
            }


            delayEvents.Add(divideEvent);
        }


        protected override void Cast0(BattleOnceCast cast)
        {
            if (targets != null && targets.Count > 0)
            {
                Effect(cast, targets);
            }
        }
    }
}
