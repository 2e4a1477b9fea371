using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
    /// <summary>
    /// A hero given as a reward (an exchange code's).
    /// </summary>
    public partial class UIHero
    {
        /// <summary>
        /// A hero not called yet takes the record the server sent (level, quality, star, soul
        /// stones) and its skills, and is called; for one already called no record comes (null),
        /// and it stays as it is.
        /// </summary>
        public static void UseActiveCodeGetHero(int heroId, InstPlayerHero instHero, List<InstHeroSkill> skills)
        {
            if (instHero == null)
                return;
            UIHero hero = GetHeroById(heroId);
            hero.SetMineralEnemyData(instHero);
            foreach (InstHeroSkill skill in skills)
                hero.SetSkill(skill);
            hero.RefreshHeroAttribute();
        }
    }
}
