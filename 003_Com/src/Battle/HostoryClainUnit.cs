/*
 * Chain state that also records every character a projectile has hit, for NorepeatClainSkill's
 * target search.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    public class HostoryClainUnit : ClainUnit
    {
        public List<BattleCharactor> targeted = new List<BattleCharactor>();
        public HostoryClainUnit(SkillProjector s, BattleCharactor m, bool r)
            : base(s, m, r)
        {
        }
    }
}
