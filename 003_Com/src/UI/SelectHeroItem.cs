/*
 * Shows one hero tile on the selection page and turns clicks into team changes on its
 * SelectHeroCtrl. Init stores the hero, the party flag and the controller, then sets the selected
 * mark, icon, stars, level and name. Outside a party, a click either deselects through
 * UnSelectHero or selects and asks SelectHero, undoing the mark when that is refused. In a party,
 * a click only calls UnSelectHero. The controller's position filters read the hero through HeroIs.
 */
using UnityEngine;
using Com.Cyvenex.H1.DictEnum;
using Battle;

namespace UI
{
    public class SelectHeroItem : TemplateIcon
    {
        public UILabel lvLabel;
        public GameObject selectedHerosSprite;
        /// <summary>
        /// Mirrors whether selectedHerosSprite is shown. It is changed only through Select.
        /// </summary>
        protected bool isSelect = false;
		public UIGrid starGrid;
		public GameObject star;
		public GameObject nameBoard;
        public UILabel heroNameLabel;
		public int nameWidth;
        public UIHero hero;
        private SelectHeroCtrl herosSelectCtrl;
        /// <summary>
        /// When true, the name board is hidden and a click can only remove the hero.
        /// </summary>
        protected bool isInParty = false;
        public bool isSelected
        {
            get { return isSelect; }
        }

        public virtual void Init(UIHero hero, bool isSelect, SelectHeroCtrl ctrl, bool isInParGroup)
		{
			this.hero = hero;
			this.isInParty = isInParGroup;
            this.herosSelectCtrl = ctrl;
            Select(isSelect);
            Init(this.hero.HeroFrame, this.hero.heroPic);
			SetStar(this.hero.star);
            lvLabel.text = hero.level.ToString();
			nameWidth = 10;
            SetName(isInParGroup, hero);
        }

        protected void SetName(bool isInParty, UIHero hero)
        {
            if (isInParty)
            {
                nameBoard.SetActive(false);
            }
            else
            {
                nameBoard.SetActive(true);
                heroNameLabel.text = hero.heroName;
            }
        }

        protected void SetStar(int starLv)
        {
            // Adds starLv − 1 copies of the star template under starGrid. For example, 3 gives two
            // copies, and 0 or 1 gives none.
            for (int i = 1; i < starLv; i++)
            {
                GameObject newStar = Instantiate(star) as GameObject;
                newStar.transform.parent = starGrid.transform;
                newStar.transform.localScale = star.transform.localScale;
            }
            // The grid is asked to lay out the new stars again.
            starGrid.repositionNow = true;
        }

        // 选择
        // isSelect：是否目前已经处于选中状态
        public virtual void Select(bool isSelect)
        {
            this.isSelect = isSelect;
            selectedHerosSprite.SetActive(isSelect);
        }

        // 是否为某种定位的英雄
        public bool HeroIs(PositionType type)
        {
            if (this.hero.position == type) return true;
            return false;
        }

        void OnClick()
        {
			bool canEnterateNext = true;
			
			if (!canEnterateNext) {
				return;
			}
			
			if (!this.isInParty)
			{
				if (this.isSelect)
				{
					Select(false);
					this.herosSelectCtrl.UnSelectHero(this.hero);
				}
				else
				{
					// The mark is set before asking the controller, and cleared again if it
					// returns false because the team is full or there is no team list.
					Select(true);
					if (!this.herosSelectCtrl.SelectHero(hero))
					{
						Select(false);
					}
				}
			}
			else if (canEnterateNext && this.isInParty) {
                Debug.Log(herosSelectCtrl);
				this.herosSelectCtrl.UnSelectHero(this.hero);
			}
        }
    }
}
