/*
 * Head icon for an expedition enemy hero. The base Init draws the hero, then a living hero shows
 * an HP bar and a dead one shows the killed marker instead.
 */
using UnityEngine;

namespace UI
{
    public class YuanZhengHeroHeadIcon : HeroHeadIcon
    {
        public UIProgressBar hpProgressBar;
        public GameObject beKilledObject;
        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        public void InitYuanZhengHeadIcon(ExpeditionEnemyHeroInfo uiHero)
        {
            this.Init(uiHero);
            if (uiHero.isAlive)
            {
                hpProgressBar.gameObject.SetActive(true);
                beKilledObject.SetActive(false);
                // currLife is treated as a percentage, so 75 fills the bar to 0.75.
                hpProgressBar.value = uiHero.currLife / 100f;
            }
            else
            {
                hpProgressBar.gameObject.SetActive(false);
                beKilledObject.SetActive(true);
            }
        }
    }
}
