/*
 * Chain projectile that never revisits a character: like ClainProjectSkill, it launches one
 * projectile per once-cast and retargets it after each hit. Its HostoryClainUnit, however, records
 * every collided character, and GetNext skips all of them. A chain therefore ends once every
 * character of the camp has been hit, or earlier when the jump count runs out. Chain state is
 * keyed by projector instance ID and purged when the projector's GameObject goes inactive.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    public class NorepeatClainSkill : SingleProjectSkill
    {
        /// <summary>
        /// Maps a projector's instance ID to its hit history, marker and direction; Add in Cast0
        /// throws on a repeated ID.
        /// </summary>
        public Dictionary<int, HostoryClainUnit> dictActData = new Dictionary<int, HostoryClainUnit>();

        public NorepeatClainSkill() : base()
        {
        }

        protected override void Cast0(BattleOnceCast cast)
        {
            SelectTarget(cast);
            if (targets.Count == 0)
            {
                return;
            }
            GameObject projectObj = battleManager.SpawnParticleWorld(projectEffects[cast.projectileIndex]);
            Vector3 scale = owner.transform.localScale;
            scale.x = Mathf.Abs(scale.x);
            projectObj.transform.localScale = scale;
            SkillProjector script = AddProjectByType(projectObj, cast.projectData.curveType);
            BattleCharactor marked = null;
            if (targets.Count > 0)
            {
                marked = targets[0];
            }
            script.Init(owner, marked, cast);
            script.OnCollider_OnceObjectEvent = this.ProjectEffect;
            script.OnDisappearEvent = this.OnDisappearProject;
            projectObj.SetActive(true);
            projectors.Add(script);

            HostoryClainUnit clainData = new HostoryClainUnit(script, marked, owner.mIsRight);
            dictActData.Add(script.GetInstanceID(), clainData);
        }

        public override void ProjectEffect(BattleCharactor targetCh, SkillProjector proj)
        {
            List<BattleCharactor> tmp = new List<BattleCharactor>();
            // A positive range hits every character of the camp from GetCorrectCamp near the
            // projectile's x; otherwise only the collided one is hit.
            if (proj.onceCast.range > 0)
            {
                tmp = battleManager.GetCharactorByRange(proj.transform.localPosition.x, proj.onceCast.range, GetCorrectCamp(proj.onceCast.onceCamp));
            }
            else
            {
                tmp.Add(targetCh);
            }
            // Hop index passed to the effect through the cast.
            proj.onceCast.curTimes = proj._clainCount;
            Effect(proj.onceCast, tmp);
            if (dictActData.ContainsKey(proj.GetInstanceID()))
            {
                // Only the collided character is recorded, so others caught by the area stay
                // eligible.
                dictActData[proj.GetInstanceID()].targeted.Add(targetCh);
            }
            else
            {
                // A missing entry is only logged; GetNext then returns null and the projector
                // disappears if a jump is due.
                Debug.LogError("A error accour in clain skill!");
            }

            // With _jumpMax 4, hits at _clainCount 0 to 2 look for a next target and the fourth
            // hit does not.
            if (proj._jumpMax > proj._clainCount + 1)
            {
                BattleCharactor nextOne = GetNext(proj);
                if (nextOne == null)
                {
                    proj.Disappear();
                    return;
                }
                // The origin becomes the character just hit before targetCh moves on.
                proj.ResetOriginCh(proj.targetCh);
                proj.targetCh = nextOne;
            }
        }

        /// <summary>
        /// Heading right, picks the nearest unvisited character to the right of the marker; with
        /// none, it falls back to the leftmost unvisited one and flips direction (mirrored when
        /// heading left). Example heading right from x=2 with history {2, 3} and others at 5 and
        /// -1: 5 is chosen.
        /// </summary>
        public BattleCharactor GetNext(SkillProjector proj)
        {
            if (!dictActData.ContainsKey(proj.GetInstanceID()))
            {
                return null;
            }
            HostoryClainUnit data = dictActData[proj.GetInstanceID()];
            List<BattleCharactor> usefulOnes = battleManager.GetCharactorsByCamp(proj.onceCast.onceCamp);
            int rightMin = -1;
            int leftMax = -1;
            float leftTmp = -10000;
            float rightTmp = 10000;
            for (int i = 0; i < usefulOnes.Count; ++i)
            {
                // Skips every character already hit, which includes the marker once it has been
                // hit.
                if (data.targeted.IndexOf(usefulOnes[i]) != -1)
                {
                    continue;
                }
                if (data.isRight)
                {
                    float tmp = usefulOnes[i].mCurrentPosition.x;
                    if (tmp < leftTmp || leftTmp == -10000)
                    {
                        leftTmp = tmp;
                        leftMax = i;
                    }
                    float delta = tmp - data.mMareker.mCurrentPosition.x;
                    if (delta > 0)
                    {
                        if (delta < rightTmp || rightTmp == 10000)
                        {
                            rightTmp = delta;
                            rightMin = i;
                        }
                    }
                }
                else
                {
                    float tmp = usefulOnes[i].mCurrentPosition.x;
                    if (tmp > leftTmp || leftTmp == -10000)
                    {
                        leftTmp = tmp;
                        leftMax = i;
                    }
                    float delta = data.mMareker.mCurrentPosition.x - tmp;
                    if (delta > 0)
                    {
                        if (delta < rightTmp || rightTmp == 10000)
                        {
                            rightTmp = delta;
                            rightMin = i;
                        }
                    }

                }

            }
            if (rightMin != -1)
            {
                data.mMareker = usefulOnes[rightMin];
                return usefulOnes[rightMin];
            }
            else if (leftMax != -1)
            {
                data.mMareker = usefulOnes[leftMax];
                data.isRight = !data.isRight;
                return usefulOnes[leftMax];
            }
            else
            {
                // Every character of the camp has already been hit.
                return null;
            }

        }

        /// <summary>
        /// Purges history for projectors whose GameObject is inactive, before the base update.
        /// </summary>
        public override void OrderedUpdate(float tick)
        {
            for (int i = 0; i < projectors.Count; ++i)
            {
                if (projectors[i] != null && !projectors[i].gameObject.activeInHierarchy)
                {
                    dictActData.Remove(projectors[i].GetInstanceID());
                }
            }
            base.OrderedUpdate(tick);
        }
        /// <summary>
        /// Empty; history is purged in OrderedUpdate.
        /// </summary>
        protected override void OnDisappearProject(SkillProjector obj)
        {

        }

        public override void ClearObj()
        {
            base.ClearObj();
            dictActData.Clear();
        }

    }
}
