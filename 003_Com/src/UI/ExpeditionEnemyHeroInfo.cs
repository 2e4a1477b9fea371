using Com.Cyvenex.H1.DbModel;

namespace UI
{
    /// <summary>
    /// An enemy hero of an expedition copy, with the life and anger (percent) it has left.
    /// </summary>
    public class ExpeditionEnemyHeroInfo : UIHero
    {
        public int currLife = 100;
        public int currPower;

        public ExpeditionEnemyHeroInfo(DictHero dictHero) : base(dictHero)
        {
        }

        public bool isAlive
        {
            get { return currLife > 0; }
        }
    }
}
