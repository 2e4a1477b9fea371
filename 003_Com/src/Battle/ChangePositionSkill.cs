using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace Battle
{
    /// <summary>
    /// Swaps positions with the first target, then faces the caster by the direction it moved.
    /// </summary>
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
            Vector3 oldPos = mMaster.pos;
            mMaster.pos = targets[0].pos;
            targets[0].pos = oldPos;
            // A third skill, if present, is fired right after the swap using its first once-cast.
            if (mMaster.skills.Count >= 3)
            {
                mMaster.skills[2].Cast(mMaster.skills[2].mSkillOnceCasts[0]);
            }
            mMaster.CorrectDirection(oldPos.x > mMaster.pos.x);
        }
    }
}
