/*
 * Drives one hero tile on the experience-pill panel: it tracks the levels and experience the hero
 * would gain from pending pills, moves the experience bar and plays the level-up and level-cap
 * effects. ExpPillPanel asks HeroCanDrinkExpWater before each pill, then calls AddExpValue, and
 * later reads and clears AddHeroExp once the server accepts the batch. The bar calls LevelUp when
 * it passes a level, and the drink counter is hidden again after LongPressTime seconds without a
 * drink.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.UI;

namespace UI
{
	public class ExpHeroListItem : HeroListItem
	{
		public enum TipType
		{
			LEVEL_UP=0, // 升级
			LEVEL_FULL=1, // 满级或者神将
		}
		// 头像
		public UIHero HeroData;

		// 经验瓶
		public GameObject ExpPill;
        public GameObject Effect_Level_Up;
        public GameObject Effect_Level_Full;
        public float LevelUpEffectPlayTime = 1.0f;
        public float ExpPillPlayTime;
		public GameObject CountLabel;
		private float Timer;
		public int CountNumber;

		/// <summary>
		/// Levels gained by pending pills on top of heroLevel; AddExpValue stops raising it once
		/// heroLevel + AddHeroLevel reaches VirtueLimitLevel.
		/// </summary>
		public int AddHeroLevel;
		/// <summary>
		/// Total experience of the pending pills; the panel commits it to the hero and sets it back
		/// to zero after a successful send.
		/// </summary>
		public int AddHeroExp;
        /// <summary>
        /// Levels already shown through LevelUp, kept apart from AddHeroLevel so the displayed
        /// level follows the bar animation.
        /// </summary>
        private int AddCountNumber;
        public bool HeroCanLevelup = false;
        public bool IsCanClick = false;
        public int HeroAddLevel;

        public GameObject Content;
        public GameObject LevelFull;
        public TipType ShowTipType;

		// 经验条
        public RichSmoothBar ExpBar;
        // 表头
        public ExpPillPanel expPanel;

		public int heroLevel=0;//初始化时英雄的等级
		public int heroExec=0;//初始化后英雄的经验
		public int levelUpExp=0;//英雄升级需要的总经验
		public float LongPressTime = 5.0f;
		void Update()
		{
			UpdateHideTimer();
		}
		
		void UpdateHideTimer()
		{
			// Timer grows every frame and ShowCount resets it; once it passes LongPressTime the
			// counter and Content are hidden on every frame.
			Timer+=Time.deltaTime;
			if(Timer>LongPressTime)
			{
				HideCount();
			}
		}
		
		void HideCount()
		{
			if(CountLabel.activeSelf)
			{
				CountLabel.SetActive(false);
			}
			Content.SetActive(false);
		}
		
		void ShowCount()
		{
			Timer=0;
			if(!CountLabel.activeSelf)
			{
				CountLabel.SetActive(true);
			}
			Content.SetActive(true);
		}
		private void OnDrag(Vector2 delta)
		{
            // A vertical drag of more than 5 units resets the panel's drink delay, so scrolling
            // the list does not feed pills.
            if (Mathf.Abs(delta.y) > 5)
			{
                // 滑动
                expPanel.mDelta = 0;
			}
		}
        public bool HeroCanDrinkExpWater()
        {
            // Below the level limit a pill is always allowed. At the limit it is allowed only
            // while experience is short of a full level; reaching a full level there plays the cap
            // effect and refuses. Above the limit it is refused.
            if (AddHeroLevel + heroLevel < HeroData.VirtueLimitLevel)
            {
                return true;
            }
            else if (AddHeroLevel + heroLevel == HeroData.VirtueLimitLevel)
            {
                if (heroExec >= levelUpExp)
                {
                    LevelLimit();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        private void LevelLimit()
        {
            Effect_Level_Full.SetActive(true);
            TweenAlpha tweenAlpha = Effect_Level_Full.GetComponent<TweenAlpha>();
            tweenAlpha.ResetToBeginning();
            tweenAlpha.PlayForward();
            LevelFull.SetActive(true);
        }
        public void HideMaxLvlEffect()
        {
            Effect_Level_Full.SetActive(false);
        }

		private void DrinkExpWater()
		{
            UILabel numberLabel = CountLabel.GetComponent<UILabel>();
            CountNumber += 1;
            numberLabel.text = CountNumber.ToString();
            ShowCount();
		}
		
		private void LevelUp(int addLevel)
        {

            Effect_Level_Up.SetActive(true);
            ExpPill.SetActive(true);
            TweenAlpha ta = Effect_Level_Up.GetComponent<TweenAlpha>();
            ta.ResetToBeginning();
            ta.PlayForward();
            TweenAlpha tT = ExpPill.GetComponent<TweenAlpha>();
            tT.ResetToBeginning();
            tT.PlayForward();
			TweenPosition tp=ExpPill.GetComponent<TweenPosition>();
			tp.ResetToBeginning();
			tp.PlayForward();
            AddCountNumber += addLevel;
			// The displayed level is clamped to MaxLevel.
			heroinfo.SetLevel(Mathf.Min(heroLevel + AddCountNumber, HeroData.MaxLevel));
            if (heroLevel + AddCountNumber == HeroData.VirtueLimitLevel && heroExec == levelUpExp)
            {
                LevelFull.SetActive(true);
            }
        }

        public void HideLevelUpEffect()
        {
            Effect_Level_Up.SetActive(false);
            ExpPill.SetActive(false);
        }
	
		public override void Init(int index, UIHero hero)
		{
            HeroData = hero;
            heroLevel = hero.level;
            heroinfo.Init(hero, true, true, false);
            UIFrame.Init(hero.heroName, hero.quality, 0);
            InitExp();
		}

        //使英雄加X经验
		public void AddExpValue(int exp)
		{
            // Example: heroExec 50, levelUpExp 100, exp 120 gives tempExec 170; one pass leaves
            // 70, AddHeroLevel becomes 1 and levelUpExp becomes the next level's requirement, say
            // 200; the bar then gets 70/200 + 1 - 0.004 = 1.346, its whole part counting pending
            // levels.
            AddHeroExp += exp;
            int tempExec = heroExec + exp;
			DrinkExpWater();
			while (tempExec >= levelUpExp)
			{
                tempExec -= levelUpExp;
				// At the limit the surplus is dropped: AddHeroLevel is pinned to the limit and
				// tempExec set to one full level. When levelUpExp is 0 each pass subtracts
				// nothing, so only this branch ends the loop.
				if (AddHeroLevel + heroLevel >= HeroData.VirtueLimitLevel)
				{
                    AddHeroLevel = HeroData.VirtueLimitLevel - heroLevel;
                    tempExec = levelUpExp;
					break;
				}
				else
				{
                    AddHeroLevel++;
                    levelUpExp = UIHero.GetLevelUpExp(heroLevel + AddHeroLevel);
				}
			}

			float percent = 0;			
            if (levelUpExp != 0)
            {
                percent = (float)tempExec / (float)levelUpExp + AddHeroLevel;
				heroExec=tempExec;
                // Subtracting 0.004 keeps the bar just below the whole number it would otherwise
                // reach.
                percent -= 0.004f;
            }
            else if (AddHeroLevel + heroLevel >= HeroData.VirtueLimitLevel)
            {
				percent=0.996f;
				heroExec=0;
				LevelUp(HeroData.MaxLevel - AddCountNumber - heroLevel);
			}
			ExpBar.percent = percent;
		}
		
		/// <summary>
		/// 初始化
		/// </summary>
		public void InitExp()
		{
			AddHeroLevel=0;
			AddCountNumber=0;
            // Starts from the hero's current experience and the requirement for its level; the
            // fraction is capped at 0.9999 so the bar never starts at a completed level, and
            // LevelUp is passed to the bar as its level callback.
            heroExec = HeroData.NeedExp;
            levelUpExp = UIHero.GetLevelUpExp(HeroData.level);
            float percent = 1.0f;
            if (HeroData.NeedExpMax != 0)
                percent = (float)heroExec / (float)levelUpExp;

            percent = Mathf.Min(percent, 0.9999f);
            if (heroLevel == HeroData.VirtueLimitLevel && heroExec == levelUpExp)
            {
                ExpBar.Init(0.999f, 0f, LevelUp);
                LevelFull.SetActive(true);
            }
            else
            {
                ExpBar.Init(percent, 0, LevelUp);
                LevelFull.SetActive(false);
            }
		}

		//选中函数
		protected override void OnClick()
		{
		
		}
		
        protected override void OnPress(bool isPress)
        {
        }
	}

}
