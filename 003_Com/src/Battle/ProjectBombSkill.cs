/*
 * On each projectile hit, applies the cast's effect to every character within range of the hit
 * character's x and sharing its camp.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Battle
{
	public class ProjectBombSkill : SingleProjectSkill
    {
		public ProjectBombSkill()
            : base()
		{
		}

        public override void ProjectEffect(BattleCharactor targetCh, SkillProjector proj)
        {
            List<BattleCharactor> tmp = battleManager.GetCharactorByRange(targetCh.mCurrentPosition.x, proj.onceCast.range, targetCh.mCamp);
            Effect(proj.onceCast, tmp);
        }

	}
}
