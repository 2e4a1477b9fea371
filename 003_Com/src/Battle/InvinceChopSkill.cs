/*
 * Dash strike: the owner's position is saved at cast start and restored 2.6 seconds later by a
 * scheduled event, and each RIVAL once-cast teleports the owner onto its first target before
 * applying the effect.
 */
using UnityEngine;

namespace Battle
{
    public class InvinceChopSkill : BattleSkill
    {
        private Vector3 posPre;
        private EventDelayManger.EventDelay delayDetect;
        private float delayTime = 2.6f;

        public InvinceChopSkill()
            : base()
        {
        }

        protected override void BeginCast0()
        {
            posPre = owner.mCurrentPosition;
            base.BeginCast0();
            delayDetect = eventManager.CreateEvent(BackToBegin, delayTime);
            delayEvents.Add(delayDetect);
        }

        protected override void Cast0(BattleOnceCast cast)
        {
            SelectTarget(cast);
            if (targets.Count > 0 && targets[0] != null)
            {
                if (cast.onceCamp == CampType.RIVAL)
                {
                    // Casts on other camps apply without moving the owner.
                    owner.mCurrentPosition = targets[0].mCurrentPosition;
                }
                Effect(cast, targets);
            }
        }

        void BackToBegin()
        {
            owner.mCurrentPosition = posPre;
        }
    }
}
