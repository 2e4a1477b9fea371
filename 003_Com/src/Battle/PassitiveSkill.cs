/*
 * Passive skill that is never ready and never triggered by ConditionDetect. Load instead applies
 * clones of every once-cast buffer to each selected target with the owner as source, and ClearObj
 * unloads those clones.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    public class PassitiveSkill : BattleSkill
    {
        private List<BattleBuffer> copyBs;
        public PassitiveSkill() : base()
		{
		}

        public override bool ConditionDetect(out float sumValue)
        {
            sumValue = 0;
            return false;
        }

        public override bool IsReady
        {
            get
            {
                return false;
            }
        }

        public override void Load()
        {
            copyBs = new List<BattleBuffer>();
            if (onceCasts != null)
            {
                foreach (var cst in onceCasts)
                {
                    // SelectTarget refills targets for each once-cast, so each cast's buffers
                    // reach only its own targets.
                    SelectTarget(cst);

                    foreach (var charactor in targets)
                    {
                        foreach (var b in cst.onceBuffs)
                        {
                            // Each target gets its own clone; copyBs is rebuilt on every Load.
                            BattleBuffer cp = b.Clone();
                            cp.LoadBuffer(owner, charactor);
                            copyBs.Add(cp);
                        }
                    }
                }
            }
        }

        public override void ClearObj()
        {
            base.ClearObj();
            foreach (var b in copyBs)
            {
                b.UnLoadBuffer();
            }
        }
    }
}
