using UnityEngine;

namespace UI
{
	/// <summary>
	/// A hero's cell in a list, sorted by its weight, highest first: an owned hero weighs 1 and
	/// more (more for more stars, then quality, then level), a hero not yet called less than 1,
	/// the share of the soul stones its call needs that the player holds.
	/// </summary>
	public class HeroListCell : MonoBehaviour
	{
		protected UIHero mHero;

		public int GetHeroID()
		{
			return mHero.heroId;
		}

		public float GetSortWeight()
		{
			if (mHero.isGain)
				return 1f + mHero.star * 10000f + mHero.quality * 100f + mHero.level;
			int cost = mHero.m_nSoulStoneCost;
			return cost <= 0 ? 0f : Mathf.Min(mHero.StonesHeld, cost - 1) / (float)cost;
		}
	}

	/// <summary>A hero's cell: its portrait and its name in the frame of its quality.</summary>
	public class HeroListItem : HeroListCell
	{
		public PortraitIcon heroinfo;
		public HeroNameFrame UIFrame;

		public virtual void Init(int index, UIHero hero)
		{
			mHero = hero;
			Refresh();
		}

		public void Init(int heroId)
		{
			Init(0, UIHero.GetHeroById(heroId));
		}

		/// <summary>Shows the hero as it is now.</summary>
		public virtual void Refresh()
		{
			heroinfo.Init(mHero, true, true, !mHero.isGain);
			UIFrame.Init(mHero.heroName, mHero.quality, mHero.m_nAdvanceLevel);
		}

		protected virtual void OnClick() { }

		protected virtual void OnPress(bool isPress) { }
	}

	/// <summary>An owned hero's cell: a click opens the hero's details.</summary>
	public class HeroListItem_1 : HeroListItem
	{
		public UILabel fightLabel;

		public override void Refresh()
		{
			base.Refresh();
			fightLabel.text = mHero.fightPower.ToString();
		}

		protected override void OnClick()
		{
			PageManager.GetInstance().OpenPage("HeroInfoWindow", "heroid=" + mHero.heroId);
		}
	}

	/// <summary>A cell of a hero not yet called: its soul stones against what the call needs; a
	/// click shows where the stones come from.</summary>
	public class HeroListItem_2 : HeroListItem
	{
		public UILabel stoneLabel;
		public UIProgressBar stoneBar;

		public override void Refresh()
		{
			base.Refresh();
			stoneLabel.text = mHero.StonesHeld + "/" + mHero.m_nSoulStoneCost;
			stoneBar.value = mHero.m_nSoulStoneCost <= 0 ? 0f : (float)mHero.StonesHeld / mHero.m_nSoulStoneCost;
		}

		protected override void OnClick()
		{
			Page page = PageManager.GetInstance().OpenPage("SoulStoneDetailWindow", "heroid=" + mHero.heroId);
			page.GetComponent<SoulStoneDetailWindow>().Init(mHero.heroId);
		}
	}

	/// <summary>A hero's portrait: its picture in the frame of its quality, its level and stars,
	/// greyed when asked.</summary>
	public class PortraitIcon : TemplateIcon
	{
		public UILabel levelLabel;
		public HeroStarLevel starLevel;
		public UILabel nameLabel;
		public bool grey;

		public void Init(UIHero hero, bool showLevel, bool showStar, bool isGrey)
		{
			Init(hero.qualityFrame, hero.heroPic);
			levelLabel.gameObject.SetActive(showLevel);
			SetLevel(hero.level);
			starLevel.gameObject.SetActive(showStar);
			starLevel.Init(hero.star);
			grey = isGrey;
			uiTexture.color = isGrey ? Color.gray : Color.white;
		}

		/// <summary>A hero as a list shows it: frame and picture (heroName names the picture here).</summary>
		public void Init(SimpleHeroInfo info)
		{
			Init(info.frame, info.heroName);
			BoxCollider box = GetComponent<BoxCollider>();
			if (box != null) box.enabled = info.isCanClick;
		}

		public void SetLevel(int level)
		{
			levelLabel.text = level.ToString();
		}

		public void SetName(string text)
		{
			nameLabel.text = text;
		}
	}
}
