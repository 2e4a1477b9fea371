/*
 * Forces the cast's target strategy to ALL, rolls how many of the selected characters to hit, and,
 * when that is fewer than all, keeps those at the first indices returned by
 * BattleTools.MultiRandomFromRange before applying the effect.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace Battle
{
    public class BurnVaseSkill : ImmediateSkill
    {
        public BurnVaseSkill():base()
        {
        }

        protected override void Cast0(BattleOnceCast cast)
        {
            cast.onceTargetCamp.selectStrategy = SelectTargetStrategy.ALL;
            SelectTarget(cast);
            if (targets.Count == 0)
            {
                return;
            }
            // A roll below 0.15 hits 4, below 0.35 hits 3, below 0.74 hits 2, otherwise 1; for
            // example 0.5 gives 2.
            int pCount = 1;
            float cRand = BattleRandom.value;
            if (cRand < 0.15f)
            {
                pCount = 4;
            }
            else if (cRand < 0.35f)
            {
                pCount = 3;
            }
            else if (cRand < 0.74f)
            {
                pCount = 2;
            }
            if (pCount < targets.Count)
            {
                int[] res = BattleTools.MultiRandomFromRange(targets.Count, 5);
                List<BattleCharactor> tmpt = new List<BattleCharactor>();


                for (int i = 0; i < pCount; ++i)
                {
                    tmpt.Add(targets[res[i]]);
                }
                targets = tmpt;
            }
            Effect(cast, targets);
                
        }
    }
}
