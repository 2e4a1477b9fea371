/*
 * Launches one projectile per once-cast and also wires its all-collision event to OnCollideAll.
 */
using UnityEngine;

namespace Battle
{
    public class ProjectAoeSkill : SingleProjectSkill
    {
		public ProjectAoeSkill() : base()
		{
		}

		protected override void Cast0(BattleOnceCast cast)
		{
			GameObject projectObj = battleManager.SpawnParticleWorld(projectEffects[cast.projectileIndex]);
			Vector3 scale = owner.transform.localScale;
			scale.x = Mathf.Abs(scale.x);
			projectObj.transform.localScale = scale;
			SkillProjector script = AddProjectByType(projectObj, cast.projectData.curveType);
			// There is no SelectTarget here: the marker is the first entry already in targets, or
			// null when the list is empty.
			BattleCharactor marked = null;
			if (targets.Count > 0)
			{
				marked = targets[0];
			}
			script.Init(owner, marked, cast);
			script.OnCollider_OnceObjectEvent = this.ProjectEffect;
			script.OnDisappearEvent = this.OnDisappearProject;
			script.OnCollidejAllObjectEvent = this.OnCollideAll;
			projectObj.SetActive(true);
			projectors.Add(script);
		}
    }
}
