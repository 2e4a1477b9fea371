using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// Something that loads its resources before the battle and can say when they are in.
    /// </summary>
    public interface ILoader
    {
        bool LoadResource();
        bool LoadComplete();
        void UnloadResource();
    }

    /// <summary>
    /// One hit: who strikes whom, of which kind, for how much, by which skill.
    /// </summary>
    public class AttackPackage
    {
        public BattleCharactor attacker;
        public BattleCharactor defener;
        public AttackType attadckType;
        public float damageNumber;
        public BattleSkill inducer;
    }

    /// <summary>
    /// One cast: the hero and the fixed-step frame it began on.
    /// </summary>
    public class SkillRelease
    {
        public int heroId;
        public int frameNum;
    }

    public delegate void OnColliderAll(List<BattleCharactor> charactors, SkillProjector projector);

    public delegate void OnColliderOne(BattleCharactor charactor, SkillProjector projector);

    public delegate void OnDisappear(SkillProjector projector);
}
