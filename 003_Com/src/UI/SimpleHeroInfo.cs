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
        /// <summary>The frame, picture and stars of the hero as its icon shows it.</summary>
        public string bg;
        public string iconSpr;
        public int star;
        /// <summary>A skill shown in a hero's place (its icon is in the skill atlas).</summary>
        public bool skillHero;
        /// <summary>As an icon shows it: its name, picture, quality and the frame of that quality;
        /// isCanClick: a press on the icon shows the hero.</summary>
        public string heroName;
        public string icon;
        public int quality;
        public string frame;
        public bool isCanClick;
        /// <summary>Shown as a bare icon: picture and frame only.</summary>
        public bool issimple;
        /// <summary>As a tooltip tells it: the row it stands in, its level and its kind.</summary>
        public Battle.PositionType pos;
        public string level;
        public string professName;

        public SimpleHeroInfo()
        {
        }

        public SimpleHeroInfo(DictCopyEnemy enemy)
        {
            heroId = enemy.HeroId;
            isBoss = enemy.IsBoss != 0;
            level = enemy.Level.ToString();
            UIHero hero = UIHero.GetHeroById(heroId);
            if (hero != null)
            {
                bg = hero.HeroFrame;
                iconSpr = hero.heroPic;
                star = hero.star;
                pos = hero.position;
                professName = hero.att.ToString();
            }
            level = enemy.Level.ToString();
        }
    }
}
