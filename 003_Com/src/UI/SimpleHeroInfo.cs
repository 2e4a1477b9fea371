using UnityEngine;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
    /// <summary>
    /// A hero as a copy shows it among its enemies.
    /// </summary>
    public class SimpleHeroInfo
    {
        public int heroId;
        public bool isBoss;

        public SimpleHeroInfo(DictCopyEnemy enemy)
        {
            heroId = enemy.HeroId;
            isBoss = enemy.IsBoss != 0;
        }
    }
}
