using UnityEngine;

namespace UI
{
	/// <summary>
	/// The hero details page (option heroid): the hero panel (MainHeroWindow) with its detail, skill
	/// and picture panels, and the arrows that step to the previous or next hero in the hero list's order.
	/// </summary>
	public class HeroInfoWindow : Page
	{
		public enum HeroInfoWindowStatus
		{
			ENUM_HOME,
			ENUM_DETAIL,
			ENUM_SKILL,
			ENUM_PIC,
		}

		public HeroInfoWindowStatus m_eStatus = HeroInfoWindowStatus.ENUM_HOME;
		public MainHeroWindow mainHeroWindow;
		public GameObject detailPanel;
		public GameObject skillPanel;
		public GameObject picPanel;
		public GameObject leftArrow;
		public GameObject rightArrow;

		public int HeroId { get; private set; }

		protected override void DoOpen()
		{
			ShowHero(int.Parse(options["heroid"]));
		}

		public override void DoReopen()
		{
			DoOpen();
		}

		void ShowHero(int heroId)
		{
			HeroId = heroId;
			options["heroid"] = heroId.ToString();
			mainHeroWindow.Init(heroId);
			// The panel rebuilds itself as it is enabled, from the id it was given.
			mainHeroWindow.gameObject.SetActive(false);
			mainHeroWindow.gameObject.SetActive(true);
			ConvertToStatus(HeroInfoWindowStatus.ENUM_HOME);
			ShowArrow();
		}

		public void ConvertToStatus(HeroInfoWindowStatus status)
		{
			m_eStatus = status;
			detailPanel.SetActive(status == HeroInfoWindowStatus.ENUM_DETAIL);
			skillPanel.SetActive(status == HeroInfoWindowStatus.ENUM_SKILL);
			picPanel.SetActive(status == HeroInfoWindowStatus.ENUM_PIC);
		}

		/// <summary>Shows each arrow that has a hero to step to.</summary>
		public void ShowArrow()
		{
			int at = StaticData.Board_Hero_ListSort.IndexOf(HeroId);
			leftArrow.SetActive(at > 0);
			rightArrow.SetActive(at >= 0 && at < StaticData.Board_Hero_ListSort.Count - 1);
		}

		public void HideArrow()
		{
			leftArrow.SetActive(false);
			rightArrow.SetActive(false);
		}

		public void OnLeftArrowClick()
		{
			int at = StaticData.Board_Hero_ListSort.IndexOf(HeroId);
			if (at > 0) ShowHero(StaticData.Board_Hero_ListSort[at - 1]);
		}

		public void OnRightArrowClick()
		{
			int at = StaticData.Board_Hero_ListSort.IndexOf(HeroId);
			if (at >= 0 && at < StaticData.Board_Hero_ListSort.Count - 1) ShowHero(StaticData.Board_Hero_ListSort[at + 1]);
		}
	}
}
