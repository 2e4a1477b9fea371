/*
 * Swaps world positions between the owner and the first target; if the owner has at least three
 * skills, it then casts the third skill's first once-cast, and finally calls CorrectDirection with
 * whether the owner moved to a smaller x.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace Battle
{
    public class ChangePositionSkill : ImmediateSkill
    {
        public ChangePositionSkill():base()
        {
        }

        protected override void Effect0(BattleOnceCast cast, List<BattleCharactor> targets)
        {
            if (targets.Count == 0 || targets[0] == null)
            {
                return;
            }
            Vector3 oldPos = owner.mCurrentPosition;
            owner.mCurrentPosition = targets[0].mCurrentPosition;
            targets[0].mCurrentPosition = oldPos;
            if (owner.mSkills.Count >= 3)
            {
                owner.mSkills[2].Cast(owner.mSkills[2].onceCasts[0]);
            }
            owner.CorrectDirection(oldPos.x > owner.mCurrentPosition.x);
        }
    }
}
