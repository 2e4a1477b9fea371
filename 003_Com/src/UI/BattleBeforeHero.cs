/*
 * Shows one hero icon on the before-battle screen. InitHero stores the hero info, picks the skill
 * or normal atlas, lays out the star row, and marks the main hero with a highlight and a larger
 * scale. It then measures the icon so that a press opens the hero description beside it through
 * DescManager, and a release hides it again.
 */
using UnityEngine;

namespace UI
{
    public class BattleBeforeHero : TemplateIcon
    {
        public GameObject Highlight;
        public GameObject Stars;
        public GameObject StarPrefab;
        public UIAtlas Atlas;
        public UIAtlas SkillAtlas;


        /// <summary>
        /// Hero info kept from InitHero and passed to the description on every press.
        /// </summary>
        private SimpleHeroInfo mSimpleHeroInfo;
        private Vector3 mDescPos = Vector3.zero;

        //初始化英雄
        private void Init(string _sprName, string _heroName, bool _mainHero, int _starCount, bool _isSkill)
        {
            SetStar(_starCount);

            if (_isSkill)
                this.uiTexture.atlas = SkillAtlas;
            else
                this.uiTexture.atlas = Atlas;

            Init(_sprName, _heroName);
            // The boss flag changes highlight and scale only when a Highlight object is assigned;
            // otherwise the scale is left as it was.
            if (Highlight != null)
            {
                if (_mainHero)
                {
                    Highlight.SetActive(true);
                    this.transform.localScale = new Vector3(1.1f, 1.1f);
                }
                else
                {
                    Highlight.SetActive(false);
                    this.transform.localScale = Vector3.one;
                }
            }
        }

        /// <summary>
        /// StarPrefab itself is the first star and is moved to the leftmost slot. Each extra star
        /// is a copy placed 18 units further right, so the row stays centered. With 3 stars the
        /// prefab sits at -18 and the copies at 0 and 18; with 1 star or fewer no copies are made.
        /// </summary>
        private void SetStar(int _star)
        {
            StarPrefab.transform.localScale = Vector3.one;
            StarPrefab.transform.localPosition = Vector3.zero - new Vector3(18 * (_star-1) * 0.5f, 0, 0);

            for (int i = 1; i < _star; i++)
            {
                GameObject goStar = Instantiate(StarPrefab) as GameObject;
                goStar.transform.parent = Stars.transform;
                goStar.transform.localScale = Vector3.one;
                goStar.transform.localPosition = StarPrefab.transform.localPosition + new Vector3(18 * i, 0, 0);
            }
        }

        public void InitHero(SimpleHeroInfo _simpleHeroInfo)
        {
            mSimpleHeroInfo = _simpleHeroInfo;

            Init(_simpleHeroInfo.bg, _simpleHeroInfo.iconSpr, _simpleHeroInfo.isBoss, _simpleHeroInfo.star, _simpleHeroInfo.skillHero);
            SetDescPos();
        }

        /// <summary>
        /// The description anchor is half the widest child widget's width across and the tallest
        /// child widget's height up. For example, widgets of 80x80 and 100x20 give (50, 80).
        /// </summary>
        private void SetDescPos()
        {
            float fx = 0;
            float fy = 0;
            UIWidget[] arrUIWidget = this.gameObject.GetComponentsInChildren<UIWidget>();
            foreach (UIWidget panel in arrUIWidget)
            {
                if (panel.width > fx)
                {
                    fx = panel.width;
                }
                if (panel.height > fy)
                {
                    fy = panel.height;
                }
            }
            mDescPos = new Vector3(fx * 0.5f, fy);
        }

        private void OnPress(bool state)
        {
            if (state)
            {
                DescManager.Instance.CallHeroDesc(this.transform, mDescPos, mSimpleHeroInfo);
            }
            else
            {
                DescManager.Instance.HideDesc();
            }
        }

    }

}
