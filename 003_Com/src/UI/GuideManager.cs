using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;

namespace UI
{
	/// <summary>
	/// The new player's guide: the cover (CoverSprites) that marks what to press, the talk arrow
	/// with its hint, and the guide's state the pages read and set.
	/// </summary>
	public class GuideManager : MonoBehaviour
	{
		public static GuideManager Instance { get; private set; }

		public CoverSprites cover;
		public GameObject mobjTalkArrow;
		public GameObject guideRoot;
		/// <summary>The panel drawn over the pages that a guided target is moved onto.</summary>
		public GameObject m_pGuildCover;

		public bool isFirstBattle;
		/// <summary>A guide is shown and waits for its target to be pressed.</summary>
		public bool waitingTargetClickCompleted;
		public bool m_bIsHeroEvolvement;
		public int m_guideTargetHeroId;
		public int m_guideTargetEquipIndex;

		void Awake()
		{
			Instance = this;
		}

		/// <summary>Marks position (in the cover's space) with the hint word at labelPosition.</summary>
		public void ShowGuide(Vector3 position, string word, Vector3 labelPosition, bool dir, bool isRepeat)
		{
			cover.ShowWithWord(position, word, labelPosition, dir, isRepeat);
			waitingTargetClickCompleted = true;
		}

		/// <summary>Marks target where it stands.</summary>
		public void ShowGuide(Transform target, string word, Vector3 labelPosition, bool dir, bool isRepeat)
		{
			ShowGuide(cover.transform.parent == null ? target.position : cover.transform.parent.InverseTransformPoint(target.position), word, labelPosition, dir, isRepeat);
		}

		public void HideGuide()
		{
			cover.Hide();
			mobjTalkArrow.SetActive(false);
			waitingTargetClickCompleted = false;
		}

		/// <summary>A page of the hub opens: guide progress not sent yet goes to the server, and the guide
		/// shows only while it still waits for its target.</summary>
		public void ActionGuide()
		{
			UIUserGuide guide = StaticData.userData.userguide;
			if (guide != null && guide.needUpdate) UpdateLevelIdToServer();
			if (!waitingTargetClickCompleted) HideGuide();
		}

		/// <summary>Sends how far the player is in each guide (CSChangeUserGuide).</summary>
		public void UpdateLevelIdToServer()
		{
			UIUserGuide guide = StaticData.userData.userguide;
			CSChangeUserGuide ask = new CSChangeUserGuide();
			ask.userGuide = new InstPlayerUserGuide { Step0 = guide.steps[0], Step1 = guide.steps[1], Step2 = guide.steps[2], Step3 = guide.steps[3] };
			NetManager.instance.SendHttp((int)NetUrl.ChangeUserGuide, ask, (packet, success) => { if (success) guide.needUpdate = false; }, false);
		}

		/// <summary>Shows the cover panel again, over everything else.</summary>
		public void RefreshGuildCoverPanel()
		{
			m_pGuildCover.SetActive(true);
			Transform parent = m_pGuildCover.transform.parent;
			if (parent != null) m_pGuildCover.transform.SetParent(parent, false);
		}
	}

	/// <summary>The talk arrow's hint: its text, pointing left or right.</summary>
	public class GuideWord : MonoBehaviour
	{
		public UILabel word;

		public void Show(string text, bool dir, Vector3 labelPosition)
		{
			word.text = text;
			Vector3 s = transform.localScale;
			transform.localScale = new Vector3(dir ? -Mathf.Abs(s.x) : Mathf.Abs(s.x), s.y, s.z);
		}
	}
}
