/*
 * Launches one projectile for each once cast at the first selected target, then applies that
 * cast's effect to whatever the projectile reports hitting. LoadResource must run before any cast.
 * It builds projectEffects with one prefab per distinct projectile file and writes each cast's
 * projectileIndex into that list. Cast0 uses the index to spawn a copy, and the spawned projector
 * carries the once cast and calls back into ProjectEffect or OnCollideAll, both of which end in
 * the base Effect. UnloadResource releases the prefabs, and SkillFactory picks the skill subclass
 * for a class id.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// A skill whose strikes fly: each once cast with a projectile launches one at the first
    /// selected target, and the strike lands on what the projectile hits.
    /// </summary>
    public class SingleProjectSkill : BattleSkill
    {
        /// <summary>
        /// One projectile prefab per distinct projectile path; a once cast's projectileIndex points
        /// into it.
        /// </summary>
        protected List<GameObject> projectEffects = new List<GameObject>();

        public SingleProjectSkill() : base()
        {
        }

        /// <summary>
        /// Base resources load first, then the list is cleared so that a second load does not
        /// append duplicate prefabs. paths and projectEffects grow together, so a file's index in
        /// paths is its prefab's index in projectEffects. For example, casts with projectiles A, B,
        /// A get projectileIndex 0, 1, 0, and only two prefabs are made. Casts without a projectile
        /// are skipped and keep whatever projectileIndex they had. The result is always true,
        /// whatever the base load did.
        /// </summary>
        public override bool LoadResource()
        {
            base.LoadResource();
            projectEffects.Clear();
            List<string> paths = new List<string>();
            foreach (BattleOnceCast cast in onceCasts)
            {
                if (cast.projectile == null)
                    continue;
                int num = paths.IndexOf(cast.projectile.fileName);
                if (num == -1)
                {
                    num = paths.Count;
                    paths.Add(cast.projectile.fileName);
                    GameObject projectObj;
                    // Only the first cast that uses a file reaches this line, so each file gets
                    // one prefab under the owner's transform.
                    battleManager.CreateParticlePref(owner.transform, out projectObj, cast.projectile.fileName, cast.projectile.onMap);
                    projectEffects.Add(projectObj);
                }
                cast.projectileIndex = num;
            }
            return true;
        }

        /// <summary>
        /// Every prefab is taken out of the object pool and then destroyed. Once the list is
        /// cleared, Cast0 fails on its index until LoadResource runs again.
        /// </summary>
        public override void UnloadResource()
        {
            base.UnloadResource();
            foreach (GameObject projectObj in projectEffects)
            {
                ObjectPoolManager.DestoryObjOfPool(projectObj);
                Object.Destroy(projectObj);
            }
            projectEffects.Clear();
        }

        /// <summary>
        /// Nothing is launched when SelectTarget leaves targets empty. Otherwise the projector gets
        /// only targets[0], even if more targets were selected. The cast needs a projectile,
        /// because only then did LoadResource set its projectileIndex.
        /// </summary>
        protected override void Cast0(BattleOnceCast cast)
        {
            SelectTarget(cast);
            if (targets.Count == 0)
            {
                return;
            }
            GameObject projectObj = battleManager.SpawnParticleWorld(projectEffects[cast.projectileIndex]);
            // The owner's scale is copied with x forced positive, so a flipped owner still
            // launches an unmirrored projectile; for example, an owner scale of (-1, 1, 1) gives
            // (1, 1, 1).
            Vector3 scale = owner.transform.localScale;
            scale.x = Mathf.Abs(scale.x);
            projectObj.transform.localScale = scale;
            SkillProjector script = AddProjectByType(projectObj, cast.projectData.curveType);
            script.Init(owner, targets[0], cast);
            // The handlers are set before SetActive(true), so they are in place when the projector
            // starts running, and the projector is also kept in the base projectors list.
            script.OnCollider_OnceObjectEvent = this.ProjectEffect;
            script.OnCollidejAllObjectEvent = this.OnCollideAll;
            script.OnDisappearEvent = this.OnDisappearProject;
            projectObj.SetActive(true);
            projectors.Add(script);
        }

        /// <summary>
        /// The projector of the curve type on the projectile object, added the first time.
        /// </summary>
        protected SkillProjector AddProjectByType(GameObject projectObj, ProjectCurveType type)
        {
            // A component already on a reused object is taken as it is; LINE and any unlisted
            // curve type fall to LineProjecter.
            SkillProjector script;
            switch (type)
            {
                case ProjectCurveType.CURVE:
                    script = projectObj.GetComponent<CurveProjector>() ?? projectObj.AddComponent<CurveProjector>();
                    break;
                case ProjectCurveType.STRETCH:
                    script = projectObj.GetComponent<StretchProjector>() ?? projectObj.AddComponent<StretchProjector>();
                    break;
                default:
                    script = projectObj.GetComponent<LineProjecter>() ?? projectObj.AddComponent<LineProjecter>();
                    break;
            }
            return script;
        }

        public virtual void ProjectEffect(BattleCharactor targetCh, SkillProjector proj)
        {
            // A single hit is wrapped in a one-element list so that Effect always receives a list,
            // and the once cast comes from the projector rather than from the skill.
            List<BattleCharactor> list = new List<BattleCharactor>();
            list.Add(targetCh);
            Effect(proj.onceCast, list);
        }

        /// <summary>
        /// All collided characters go to Effect together, with the projector's own once cast.
        /// </summary>
        public virtual void OnCollideAll(List<BattleCharactor> charactors, SkillProjector proj)
        {
            Effect(proj.onceCast, charactors);
        }
    }

    /// <summary>
    /// Makes the BattleSkill subclass a skill row's class id names.
    /// </summary>
    public static class SkillFactory
    {
        /// <summary>
        /// Each call returns a new instance, and any id not listed, including an undefined enum
        /// value, yields ImmediateSkill.
        /// </summary>
        public static BattleSkill CreateSkill(SkillClassId classId)
        {
            switch (classId)
            {
                case SkillClassId.SINGLE_PROJECT: return new SingleProjectSkill();
                case SkillClassId.MULTI_PROJECT: return new MultiProjectSkill();
                case SkillClassId.MULTI_IMMEDIATE: return new MultiImmediateSkill();
                case SkillClassId.PROJECT_AOE: return new ProjectAoeSkill();
                case SkillClassId.MULTI_PROJECT_AOE: return new MultiProjectAoeSkill();
                case SkillClassId.PIERCE: return new PierceSkill();
                case SkillClassId.PROJECT_BOMB: return new ProjectBombSkill();
                case SkillClassId.SELF_BOMB: return new SelfBombSkill();
                case SkillClassId.CHANGE_POSITION: return new ChangePositionSkill();
                case SkillClassId.CANNOT_BREAK: return new CannotBreakSkill();
                case SkillClassId.JUMP: return new JumpSkill();
                case SkillClassId.INVINCE_CHOP: return new InvinceChopSkill();
                case SkillClassId.CLAIN_STEAL_ANGER: return new ClainStealAnger();
                case SkillClassId.CLAIN_PROJECT: return new ClainProjectSkill();
                case SkillClassId.NOREPEAT_CLAIN: return new NorepeatClainSkill();
                case SkillClassId.RANDOM_BLOOD_THIRST: return new RandomBloodThirstv();
                case SkillClassId.BURN_VASE: return new BurnVaseSkill();
                case SkillClassId.RANDOM_MULTI: return new RandomMultiSkill();
                case SkillClassId.DEAD_TWINE: return new DeadTwine();
                case SkillClassId.REVIVE: return new ReviveSkill();
                case SkillClassId.JUDGEMENT: return new JudgementSkill();
                case SkillClassId.PASSITIVE: return new PassitiveSkill();
                case SkillClassId.BEFORE_BATTLE_SKILL: return new BattleBeforeSkill();
                default: return new ImmediateSkill();
            }
        }
    }
}
