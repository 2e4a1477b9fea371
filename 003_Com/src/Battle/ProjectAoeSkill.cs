using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Launches a projectile without selecting targets first. It aims at any target already
    /// selected and also reports area collisions.
    /// </summary>
    public class ProjectAoeSkill : SingleProjectSkill
    {
		public ProjectAoeSkill() : base()
		{
		}

		protected override void Cast0(BattleOnceCast cast)
		{
			GameObject projectObj = bservice.SpawnParticleWorld(projectResPaths[cast.skilURLIndex]);
			Vector3 scale = mMaster.transform.localScale;
			scale.x = Mathf.Abs(scale.x);
			projectObj.transform.localScale = scale;
			SkillProjector script = AddProjectByType(projectObj, cast.skillBasic.projectType);
			BattleCharactor marked = null;
			if (mTargets.Count > 0)
			{
				marked = mTargets[0];
			}
			script.Init(mMaster, marked, cast);
			script.OnCollide1 = this.ProjectEffect;
			script.OnObjDisappear = this.OnDisappearProject;
			// Area collisions go to OnCollideAll in addition to the single-hit callback.
			script.OnCollideArea = this.OnCollideAll;
			projectObj.SetActive(true);
			projectList.Add(script);
		}
    }
}
