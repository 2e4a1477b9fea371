/*
 * Chain projectiles: when targets exist, ClainProjectSkill launches one projectile per once-cast
 * at the first selected target. On each hit it applies the cast's effect, then sends the same
 * projectile to the next character along its direction of travel until its jump count runs out or
 * nobody else is left. Per-projectile chain state (current marker and direction) lives in
 * dictActData, keyed by the projector's instance ID, and is purged once the projector's GameObject
 * goes inactive. ClainNexter holds the same kind of state plus a hop counter and drives a
 * projector through its own Effect method.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Chain walker with its own hop counter and marker; Effect applies the hit through
    /// sourceSkill.ProjectEffect and then retargets the projector via GetNext.
    /// </summary>
    public class ClainNexter
    {
        /// <summary>
        /// Hop limit; GetNext stops once curTimes, checked before its increment, exceeds this.
        /// </summary>
        public int translateTimes;
        public int curTimes;
        public BattleCharactor preMarked;
        public ClainProjectSkill sourceSkill;
        public bool isRight;
        public BattleOnceCast sourceCast;
        /// <summary>
        /// False while a chain is set up and moving; true after Clear or when GetNext finds no
        /// candidate.
        /// </summary>
        public bool noTrans = true;
        

        public ClainNexter()
        {
            noTrans = true;
        }

        /// <summary>
        /// Picks the next chain target relative to preMarked. Example with isRight, preMarked at
        /// x=2 and others at 5, 3 and -1: of the candidates ahead (5 and 3), the nearest (3) wins;
        /// had nobody been ahead, the smallest x (-1) would be taken instead. The direction is not
        /// flipped here.
        /// </summary>
        public BattleCharactor GetNext()
        {
            // Post-increment: after SetData (curTimes 1) with translateTimes 3, calls see 1, 2 and
            // 3 and proceed; the fourth sees 4 and clears, so three hops.
            if (curTimes++ > translateTimes)
            {
                Clear();
                return null;
            }
            // Candidates come from the camp of the skill's first once-cast, not of sourceCast.
            List<BattleCharactor> usefulOnes = sourceSkill.battleManager.GetCharactorsByCamp(sourceSkill.onceCasts[0].onceCamp);
            int rightMin = -1;
            int leftMax = -1;
            // leftTmp and leftMax track the fallback: smallest x when heading right, largest x
            // when heading left. The sentinel tests make the first candidate always win.
            float leftTmp = -10000;
            float rightTmp = 10000;
            for (int i = 0; i < usefulOnes.Count; ++i)
            {
                
                if (usefulOnes[i] == preMarked)
                {
                    continue;
                }
                // Heading right, delta is how far a candidate lies to the right of preMarked; only
                // positive deltas count and the smallest one wins.
                if (isRight)
                {
                    float tmp = usefulOnes[i].mCurrentPosition.x;
                    if (tmp < leftTmp || leftTmp == -10000)
                    {
                        leftTmp = tmp;
                        leftMax = i;
                    }
                    float delta = tmp - preMarked.mCurrentPosition.x;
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
                    // Mirror of the right-heading branch: delta is how far left of preMarked the
                    // candidate lies.
                    float delta = preMarked.mCurrentPosition.x - tmp;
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
                preMarked = usefulOnes[rightMin];
                noTrans = false;
                return preMarked;
            }
            else if (leftMax != -1)
            {
                preMarked = usefulOnes[leftMax];
                noTrans = false;
                return preMarked;
            }
            else
            {
                // No candidate other than preMarked exists.
                noTrans = true;
                return null;
            }
            
        }

        /// <summary>
        /// Starts a chain from marked; curTimes restarts at 1 so the first Effect reports hop 0.
        /// </summary>
        public void SetData(int times, SkillProjector obj, BattleCharactor marked, ClainProjectSkill sk, BattleOnceCast cast, bool isRight)
        {
            translateTimes = times;
            sourceCast = cast;
            preMarked = marked;
            sourceSkill = sk;
            this.isRight = isRight;
            curTimes = 1;
            noTrans = false;
        }

        /// <summary>
        /// Reports the zero-based hop index to the cast before applying the hit, so the first call
        /// gives 0 and the second 1. It then moves the projector on, or makes it disappear and
        /// clears the chain when no next target exists.
        /// </summary>
        public void Effect(BattleCharactor target, SkillProjector obj)
        {
            sourceCast.curTimes = curTimes - 1;
            sourceSkill.ProjectEffect(target, obj);
            BattleCharactor nextOne = GetNext();
            if (nextOne == null)
            {
                obj.Disappear();
                Clear();
                return;
            }
            obj.targetCh = nextOne;
            // The character just hit becomes the projector's new origin.
            obj.ResetOriginCh(target);
            
        }

        /// <summary>
        /// Resets the chain and releases sourceSkill and sourceCast.
        /// </summary>
        public void Clear()
        {
            noTrans = true;
            curTimes = 1;
            sourceCast = null;
            sourceSkill = null;
        }
    }
    /// <summary>
    /// Chain projectile skill that keeps chain state per projectile in dictActData instead of a
    /// ClainNexter.
    /// </summary>
    public class ClainProjectSkill : SingleProjectSkill
    {
        /// <summary>
        /// Maps a projector's instance ID to its chain marker and direction; entries are added in
        /// Cast0 and purged in OrderedUpdate or ClearObj.
        /// </summary>
        public Dictionary<int, ClainUnit> dictActData = new Dictionary<int, ClainUnit>();

        public ClainProjectSkill() : base()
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
            // Drops the sign of the owner's x scale so the projectile is never mirrored along x.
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

            ClainUnit clainData = new ClainUnit(script, marked, owner.mIsRight);
            // Dictionary.Add throws if this instance ID is already present.
            dictActData.Add(script.GetInstanceID(), clainData);
        }

        public override void ProjectEffect(BattleCharactor targetCh, SkillProjector proj)
        {
            List<BattleCharactor> tmp = new List<BattleCharactor>();
            // A positive onceCast.range turns each hit into an area hit around the projectile.
            // Otherwise only the collided character is hit.
            if (proj.onceCast.range > 0)
            {
                tmp = battleManager.GetCharactorByRange(proj.transform.localPosition.x, proj.onceCast.range, GetCorrectCamp(proj.onceCast.onceCamp));
            }
            else
            {
                tmp.Add(targetCh);
            }
            // Hop index for ExportHandle's growth term.
            proj.onceCast.curTimes = proj._clainCount;
            Effect(proj.onceCast, tmp);

            // The projectile jumps only while hits remain. For example, with 3 hits per execution,
            // _clainCount 0 and 1 jump and _clainCount 2 stops.
            if (proj._jumpMax > proj._clainCount + 1)
            {
                BattleCharactor nextOne = GetNext(proj);
                if (nextOne == null)
                {
                    proj.Disappear();
                    return;
                }
                // Order matters: the origin is set to the target just hit before targetCh is
                // replaced.
                proj.ResetOriginCh(proj.targetCh);
                proj.targetCh = nextOne;
            }
        }

        /// <summary>
        /// Same search as ClainNexter.GetNext, but on the per-projector ClainUnit. The fallback
        /// here also flips the stored direction, so after jumping back to the opposite extreme the
        /// next search runs the other way. Returns null when the projector has no entry.
        /// </summary>
        public BattleCharactor GetNext(SkillProjector proj)
        {
            if (!dictActData.ContainsKey(proj.GetInstanceID()))
            {
                return null;
            }
            ClainUnit data = dictActData[proj.GetInstanceID()];
            List<BattleCharactor> usefulOnes = battleManager.GetCharactorsByCamp(proj.onceCast.onceCamp);
            int rightMin = -1;
            int leftMax = -1;
            float leftTmp = -10000;
            float rightTmp = 10000;
            for (int i = 0; i < usefulOnes.Count; ++i)
            {
                if (usefulOnes[i] == data.mMareker)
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
                return null;
            }

        }

        /// <summary>
        /// Drops chain data for projectors whose GameObject is no longer active, before the base
        /// update runs.
        /// </summary>
        public override void OrderedUpdate(float tick)
        {
            for(int i=0; i<projectors.Count; ++i)
            {
                if (projectors[i] != null && !projectors[i].gameObject.activeInHierarchy)
                {
                    dictActData.Remove(projectors[i].GetInstanceID());
                }
            }
            base.OrderedUpdate(tick);
        }
        /// <summary>
        /// Left empty; chain data is removed by OrderedUpdate.
        /// </summary>
        protected override void OnDisappearProject(SkillProjector obj)
        {
            
        }

        public override void ExportHandle(BattleOnceCast skillOut, List<BattleCharactor> targets)
        {
            AttackType attackType = skillOut.hitType;
            if (attackType == AttackType.NONE)
            {
                return;
            }

            // Only the trans part grows per hop: extraDamage 10, trans value 100, timesGrowth 0.2
            // and curTimes 2 give 10 + 100 × 1.4 = 150. A zero total skips every target.
            float extraDamage = skillOut.extraDamage + owner.GetTransValue(skillOut.transType,level) * (1 + skillOut.curTimes * skillOut.timesGrowth);
            if (extraDamage == 0)
            {
                return;
            }
            foreach (var ch in targets)
            {
                if (ch == null || ch.mIsDead || ch.mIsHide || ch.mIsInvincible) continue;

                if (skillOut.behitEffectIndex != -1)
                {
                    ShowBehitEffect(ch, behitEffects[skillOut.behitEffectIndex], skillOut.posToType, skillOut.hitEff.timeDT);
                }

                switch (attackType)
                {
                    case AttackType.PHYSICS:
                    case AttackType.MAGIC:
                    case AttackType.ADDITION:
                    case AttackType.HOLY:
                        AttackPackage pk = new AttackPackage();
                        pk.attacker = owner;
                        pk.defener = ch;
                        pk.attadckType = skillOut.hitType;
                        pk.damageNumber = extraDamage;
                        pk.inducer = this;
                        // Friendly or self casts, and repeated ticks of non-first area casts,
                        // always land. Other hits land with chance mAccuracy × (1 − target
                        // mDodge).
                        if (skillOut.onceTargetCamp.targetType == TargetType.FRIEND || skillOut.onceTargetCamp.targetType == TargetType.SELF || (skillType != 1 && !dodgeable))
                        {
                            ch.DoHpChange(pk, true);
                        }
                        else
                        {
                            if (BattleRandom.value <= owner.mAccuracy * (1 - ch.mDodge))
                            {
                                ch.DoHpChange(pk, true);
                            }
                        }
                        break;
                    case AttackType.ANGER_CHANGE:
                        // The cast to int truncates, so 150.7 adds 150.
                        ch.AddAnger((int)extraDamage);
                        break;
                }
            }
        }
        public override void ClearObj()
        {
            base.ClearObj();
            dictActData.Clear();
        }
    }
}
