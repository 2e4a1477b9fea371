/*
 * After the normal effect, repeats magic damage on the first victim a random number of extra
 * times, 0.3 seconds apart. detected and onceCalcValue are shared fields, so a later ExportHandle
 * retargets any events still pending.
 */
using System.Collections.Generic;
using UnityEngine;


namespace Battle
{
    public class RandomMultiSkill : ImmediateSkill
    {
        private float onceCalcValue = 0;
        private BattleCharactor detected;

        public RandomMultiSkill() : base()
		{
		}

        protected override void Cast0(BattleOnceCast cast)
        {
            SelectTarget(cast);
            Effect(cast, targets);
        }

        public override void ExportHandle(BattleOnceCast skillOut, List<BattleCharactor> vics)
        {
            base.ExportHandle(skillOut, vics);
            if (vics != null && vics.Count > 0)
            {
                detected = vics[0];
                onceCalcValue = skillOut.extraDamage + owner.GetTransValue(skillOut.transType, level);
                // Total hits are 1 to 4: a roll under 0.15 gives 4, under 0.35 gives 3, under 0.74
                // gives 2. Example: a roll of 0.2 gives times 3, scheduling extra hits at 0.3 s
                // and 0.6 s.
                int times = 1;
                float cRand = BattleRandom.value;
                if (cRand < 0.15f)
                {
                    times = 4;
                }
                else if (cRand < 0.35f)
                {
                    times = 3;
                }
                else if (cRand < 0.74f)
                {
                    times = 2;
                }
                for (int i = 1; i < times; ++i)
                {
                    var ev = eventManager.CreateEvent(ExtraDamage, 0.3f * i);
                    this.delayEvents.Add(ev);
                }
            }
        }

        public void ExtraDamage()
        {
            if (detected != null)
            {
                AttackPackage pk = new AttackPackage();
                pk.attacker = owner;
                pk.defener = detected;
                pk.inducer = this;
                pk.attadckType = AttackType.MAGIC;
                pk.damageNumber = onceCalcValue;
                // There is no hit roll, and only null is checked before the damage.
                detected.DoHpChange(pk, true);
            }
        }
	}
}
