/*
 * Drives the hero main panel. It fills the name frame, stars, level/fight/experience labels,
 * soul-stone progress bar, skin display and equipment icons from the cached UIHero for m_nHeroId,
 * then shows at most one tutorial arrow. Init only stores the id: the first fill runs as a
 * coroutine from OnEnable, and later fills go through Refresh/ForceRefresh. The advance and evolve
 * buttons send HTTP requests and lock the soul-stone collider until a reply comes back. On success
 * they update the local hero model, play an animation and attribute popup, then open a success
 * page with query-style parameters.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.DictEnum;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DbModel;
using InstHeroSkill = Com.Cyvenex.H1.DbModel.InstHeroSkill;

namespace UI
{
    public class MainHeroWindow : MonoBehaviour
    {
        /// <summary>
        /// Base offsets for the advance tween. Every icon moves left by 150, odd-indexed icons move
        /// a further 95, and rows are 95 apart vertically; AdvanceMovement traces the resulting
        /// targets.
        /// </summary>
        private const float TWEEN_MOVE_OFF_SET_X = 150f;
        private const float TWEEN_MOVE_OFF_SET_Y = 95f;

        /// <summary>
        /// Root of the info window whose status the three tab handlers switch between ENUM_HOME and
        /// a detail, skill or picture view.
        /// </summary>
        public GameObject m_goHeroInfoWindow;

        public GameObject m_goBackButton;
        public GameObject m_goSkillPoint;

        /// <summary>
        /// Equipment slots, indexed like UIHero.uiEquip. The list needs at least as many entries as
        /// the hero has equipment, and the tween of its last entry ends the advance animation.
        /// </summary>
        public List<GameObject> m_lstEquipItems;

        public HeroNameFrame m_scHeroFrame;

        public HeroDisplay m_scHeroSkin;
        public HeroStarLevel m_scHeroStarLevel;

        public GameObject m_ConstLevelLabel;
        public GameObject m_ConstFightScoreLabel;
        public GameObject m_ConstExpLabel;

        public GameObject m_goEvolvementProgressBar;

        /// <summary>
        /// Soul-stone widget. Its BoxCollider is disabled while an advance or evolve request is
        /// pending, and it is the target of the evolve guide.
        /// </summary>
        public GameObject m_goSoulStone;

        public GameObject m_goTrainLabel;
        public GameObject m_goTrainTitle;
        public GameObject m_goTrainButton;

        /// <summary>
        /// Tab highlight icons for detail, skill and picture, in that order. The click handlers
        /// address indices 0 to 2 directly, so three entries are required.
        /// </summary>
        public List<GameObject> m_lstGOIcons;

        /// <summary>
        /// Popup that shows attribute gains; every refresh clears it first.
        /// </summary>
        public GameObject m_PopupText;

        public GameObject m_goDetailButton;

        public GameObject m_goPicLabel;

        public GameObject m_goSoulStoneLabel;

        public GameObject m_goPicButton;

        /// <summary>
        /// Id of the displayed hero, set only by Init and used for every UIHero lookup. It must be
        /// set before the object is enabled, because OnEnable starts the fill.
        /// </summary>
        private int m_nHeroId;

        /// <summary>
        /// skillSeq of the first skill granted by the last advance, or -1 when the advance granted
        /// none; it is passed to AdvanceSuccessPage.
        /// </summary>
        private int m_nNewSkillIndex = -1;

        /// <summary>
        /// Hit points and fight power captured just before the local model is advanced, so the
        /// success page can show the before values; both stay -1 until an advance has succeeded.
        /// </summary>
        private float m_fPreOldHp = -1;
        private float m_fPreOldFightScore = -1;

        /// <summary>
        /// Sets the fixed captions once from localized text ids. The train label and title hold
        /// their text on a child named Label; the other three hold it on their own UILabel.
        /// </summary>
        private void Start()
        {
            m_goTrainLabel
                .transform.FindChild("Label").gameObject
                .GetComponent<UILabel>().text = LanguageTools.GetText(4143);

            m_goTrainTitle
                .transform.FindChild("Label").gameObject
                .GetComponent<UILabel>().text = LanguageTools.GetText(4142);

            m_goDetailButton
                .GetComponent<UILabel>().text = LanguageTools.GetText(4144);

            m_goPicLabel
                .GetComponent<UILabel>().text = LanguageTools.GetText(4145);

            m_goSoulStoneLabel
                .GetComponent<UILabel>().text = LanguageTools.GetText(4146);
        }

        private void Update()
        {

        }

        private void Destroy()
        {

        }

        /// <summary>
        /// Each enable reruns the staged fill, so reopening the panel picks up changes made
        /// elsewhere.
        /// </summary>
        private void OnEnable()
        {
            StartCoroutine(_Refresh());
        }

        /// <summary>
        /// Both overloads only record the hero id. kParam is ignored, and no display work happens
        /// until OnEnable or Refresh.
        /// </summary>
        public void Init(int nHeroId, object kParam)
        {
            m_nHeroId = nHeroId;
        }

        public void Init(int nHeroId)
        {
            m_nHeroId = nHeroId;
        }

        /// <summary>
        /// Toggles the detail view. When detail is already showing, the info window returns to
        /// ENUM_HOME and all three icons are hidden; otherwise detail is shown and only icon 0 is
        /// lit. The skill and picture handlers follow the same pattern with icons 1 and 2.
        /// </summary>
        public void OnDetailButtonClick()
        {
            if (m_goHeroInfoWindow.GetComponent<HeroInfoWindow>().m_eStatus == HeroInfoWindow.HeroInfoWindowStatus.ENUM_DETAIL)
            {
                m_goHeroInfoWindow.GetComponent<HeroInfoWindow>().ConvertToStatus(HeroInfoWindow.HeroInfoWindowStatus.ENUM_HOME);

                m_lstGOIcons[0].SetActive(false);
                m_lstGOIcons[1].SetActive(false);
                m_lstGOIcons[2].SetActive(false);
            }
            else
            {
                m_goHeroInfoWindow.GetComponent<HeroInfoWindow>().ConvertToStatus(HeroInfoWindow.HeroInfoWindowStatus.ENUM_DETAIL);

                m_lstGOIcons[0].SetActive(true);
                m_lstGOIcons[1].SetActive(false);
                m_lstGOIcons[2].SetActive(false);
            }
        }

        public void OnSkillButtonClick()
        {
            if (m_goHeroInfoWindow.GetComponent<HeroInfoWindow>().m_eStatus == HeroInfoWindow.HeroInfoWindowStatus.ENUM_SKILL)
            {
                m_goHeroInfoWindow.GetComponent<HeroInfoWindow>().ConvertToStatus(HeroInfoWindow.HeroInfoWindowStatus.ENUM_HOME);

                m_lstGOIcons[0].SetActive(false);
                m_lstGOIcons[1].SetActive(false);
                m_lstGOIcons[2].SetActive(false);
            }
            else
            {
                m_goHeroInfoWindow.GetComponent<HeroInfoWindow>().ConvertToStatus(HeroInfoWindow.HeroInfoWindowStatus.ENUM_SKILL);
                m_lstGOIcons[0].SetActive(false);
                m_lstGOIcons[1].SetActive(true);
                m_lstGOIcons[2].SetActive(false);
            }
        }

        public void OnImageButtonClick()
        {
            if (m_goHeroInfoWindow.GetComponent<HeroInfoWindow>().m_eStatus == HeroInfoWindow.HeroInfoWindowStatus.ENUM_PIC)
            {
                m_goHeroInfoWindow.GetComponent<HeroInfoWindow>().ConvertToStatus(HeroInfoWindow.HeroInfoWindowStatus.ENUM_HOME);

                m_lstGOIcons[0].SetActive(false);
                m_lstGOIcons[1].SetActive(false);
                m_lstGOIcons[2].SetActive(false);
            }
            else
            {
                m_goHeroInfoWindow.GetComponent<HeroInfoWindow>().ConvertToStatus(HeroInfoWindow.HeroInfoWindowStatus.ENUM_PIC);

                m_lstGOIcons[0].SetActive(false);
                m_lstGOIcons[1].SetActive(false);
                m_lstGOIcons[2].SetActive(true);
            }
        }

        /// <summary>
        /// Same fill as ForceRefresh but split over frames: header, labels and progress bar first,
        /// the skin after one yield, and equipment and guides after a second. Unlike ForceRefresh,
        /// it has no null checks and no awakening animation branch.
        /// </summary>
        private IEnumerator _Refresh()
        {
            m_PopupText.GetComponent<PopupTextController>().Clear();

            UIHero currentHero = UIHero.GetHeroById(m_nHeroId);

            m_scHeroFrame.Init(currentHero.heroName, currentHero.quality, currentHero.m_nAdvanceLevel);
            m_scHeroStarLevel.Init(currentHero.star);

            InitLabels(currentHero.level, currentHero.fightPower, currentHero.experience, currentHero.maxExperience);

            // At 5 stars or more, the bar shows only a localized caption. Below that it is filled
            // with stone/cost; for example, 30 stones against a cost of 60 gives 0.5. The
            // numerator is cast to float, so the division is floating-point and a cost of 0 yields
            // Infinity or NaN rather than an exception.
            if (currentHero.star >= 5)
            {
                m_goEvolvementProgressBar.GetComponent<ProgressBarWithLabel>().Init(LanguageTools.GetText(4136));
            }
            else
            {
                List<float> value = new List<float>();
                value.Add(currentHero.m_nSoulStoneCost);
                m_goEvolvementProgressBar.GetComponent<ProgressBarWithLabel>().Init(1.0f, value, (float)currentHero.stone / currentHero.m_nSoulStoneCost);
            }

            // Yielding a non-null value makes Unity resume the coroutine on the next frame, which
            // spreads the work.
            yield return 1;

            // Animation ids for the skin. "qingzhu" always comes first, followed by each skill's
            // heroAnimation unless that value is empty or "0".
            List<string> Ids = new List<string>();
            Ids.Add("qingzhu");
            foreach (UIHeroSkill uiHeroSkill in UIHero.GetHeroById(m_nHeroId).uiSkill)
            {
                if (uiHeroSkill.heroAnimation != string.Empty && uiHeroSkill.heroAnimation != "0")
                {
                    Ids.Add(uiHeroSkill.heroAnimation);
                }
            }

            m_scHeroSkin.Init(currentHero.heroPic, currentHero.star, Ids);

            yield return 1;

            // Each equipment entry binds to the slot with the same index, with OnItemClick as its
            // click handler.
            for (int i = 0; i < currentHero.uiEquip.Length; i++)//装备刷新
            {
                m_lstEquipItems[i].GetComponent<HeroEquipIcon>().Init(currentHero.uiEquip[i], new UIEventListener.VoidDelegate(OnItemClick));
            }

            // The train button is visible only while m_bIsWakeUpNow is set, the same flag that
            // lets OnAdvanceHeroClick send its request.
            if (UIHero.GetHeroById(m_nHeroId).m_bIsWakeUpNow)
            {
                m_goTrainButton.SetActive(true);
            }
            else
            {
                m_goTrainButton.SetActive(false);
            }

            // At most one guide arrow is shown. The checks run in priority order (equip, evolve,
            // skin), and each later one is skipped once this flag is true; if none fires, the
            // guide is hidden at the end.
            bool bIsShowArrow = false;

            // Equipment guide. While guide flag 1 is not done and this hero is the guide target,
            // the first slot in state HAVE_CAN_DRESS whose item count in the bag is above 0
            // becomes the target, and its index is stored on GuideManager.
            if (!StaticData.userData.userguide.IsDone[1] && GuideManager.Instance.m_guideTargetHeroId == m_nHeroId)
            {
                GameObject kGuideTarget = null;
                for (int i = 0; i < UIHero.GetHeroById(m_nHeroId).uiEquip.Length; i++)//给装备
                {
                    UIHeroEquipment kEquip = UIHero.GetHeroById(m_nHeroId).uiEquip[i];
                    if (kEquip.equipState == EquipmentState.HAVE_CAN_DRESS && UIEquipment.GetEquipById(kEquip.goodsId).haveCount > 0)
                    {
                        GuideManager.Instance.m_guideTargetEquipIndex = i;
                        kGuideTarget = m_lstEquipItems[i];
                        break;
                    }
                }

                if (kGuideTarget != null && !bIsShowArrow)
                {
                    GuideManager.Instance.RefreshGuildCoverPanel();
                    GuideManager.Instance.ShowGuide(kGuideTarget.transform, LanguageTools.GetText(1217), new Vector3(-450f, -320f, 0), false, true);
                    bIsShowArrow = true;
                }
            }

            // The evolve guide points at the soul stone whenever GuideManager flags hero
            // evolvement, unless an equipment arrow is already up.
            if (GuideManager.Instance.m_bIsHeroEvolvement)
            {
                GameObject kGuideTarget = null;

                kGuideTarget = m_goSoulStone;

                if (kGuideTarget != null && !bIsShowArrow)
                {
                    GuideManager.Instance.RefreshGuildCoverPanel();
                    GuideManager.Instance.ShowGuide(kGuideTarget.transform, string.Empty, Vector3.zero, false, true);
                    bIsShowArrow = true;
                }
            }


            // The skin guide needs flag 5 not done, this hero as the target, and guide step 0 at 7
            // or more. It is suppressed while the current page is on the skill tab.
            if (!StaticData.userData.userguide.IsDone[5] && GuideManager.Instance.m_guideTargetHeroId == m_nHeroId && StaticData.userData.userguide.steps[0] >= 7)//引导换肤
            {
                GameObject kGuideTarget = null;
                if (PageManager.GetInstance().CurrentPage.GetComponent<HeroInfoWindow>().m_eStatus != HeroInfoWindow.HeroInfoWindowStatus.ENUM_SKILL)
                {
                    kGuideTarget = m_goPicButton;
                }

                Debug.Log(PageManager.GetInstance().CurrentPage.GetComponent<HeroInfoWindow>().m_eStatus);

                if (kGuideTarget != null && !bIsShowArrow)
                {
                    GuideManager.Instance.RefreshGuildCoverPanel();
                    Vector3 v3 = Vector3.zero;
                    // The picture button is briefly reparented under the guide cover to read its
                    // position in the cover's local space, then returned to its original parent.
                    // ShowGuide receives that position rather than a transform.
                    Transform tf = kGuideTarget.transform.parent;
                    kGuideTarget.transform.parent = GuideManager.Instance.m_pGuildCover.transform;
                    v3 = kGuideTarget.transform.localPosition;
                    kGuideTarget.transform.parent = tf;


                    GuideManager.Instance.ShowGuide(v3, string.Empty, new Vector3(-450f, -320f, 0), false, true);
                    bIsShowArrow = true;
                }
            }

            if (!bIsShowArrow)
            {
                GuideManager.Instance.HideGuide();
            }
        }

        /// <summary>
        /// Public entry point used after server replies; it runs the whole fill synchronously
        /// within one frame.
        /// </summary>
        public void Refresh()
        {
            ForceRefresh();
        }

        /// <summary>
        /// Synchronous fill. It returns without changes when the hero is not in the cache, and it
        /// tolerates an unassigned name frame or star display. The popup is cleared first, so a
        /// popup shown after a refresh stays visible.
        /// </summary>
        public void ForceRefresh()//强制刷新
        {
            m_PopupText.GetComponent<PopupTextController>().Clear();

            UIHero currentHero = UIHero.GetHeroById(m_nHeroId);

            if (currentHero == null)
            {
                return;
            }

            if (m_scHeroFrame != null)
            {
                m_scHeroFrame.Init(currentHero.heroName, currentHero.quality, currentHero.m_nAdvanceLevel);

            }

            if (m_scHeroStarLevel != null)
            {
                m_scHeroStarLevel.Init(currentHero.star);
            }

            InitLabels(currentHero.level, currentHero.fightPower, currentHero.experience, currentHero.maxExperience);

            if (currentHero.star >= 5)
            {
                m_goEvolvementProgressBar.GetComponent<ProgressBarWithLabel>().Init(LanguageTools.GetText(4136));
            }
            else
            {
                List<float> value = new List<float>();
                value.Add(currentHero.m_nSoulStoneCost);
                m_goEvolvementProgressBar.GetComponent<ProgressBarWithLabel>().Init(1.0f, value, (float)currentHero.stone / currentHero.m_nSoulStoneCost);
            }

            List<string> Ids = new List<string>();
            Ids.Add("qingzhu");
            foreach (UIHeroSkill uiHeroSkill in UIHero.GetHeroById(m_nHeroId).uiSkill)
            {
                if (uiHeroSkill.heroAnimation != string.Empty && uiHeroSkill.heroAnimation != "0")
                {
                    Ids.Add(uiHeroSkill.heroAnimation);
                }
            }

            m_scHeroSkin.Init(currentHero.heroPic, currentHero.star, Ids);

            // A pending awakening result is consumed here. The list is cleared so the skin
            // animation and attribute popup play only once per result.
            if (StaticData.m_resultAwakeService.Count > 0)//变身播放肖的动画
            {
                StaticData.m_resultAwakeService.Clear();
                m_scHeroSkin.AnimaPlay("qingzhu");
                List<string> str = new List<string>();
                // Builds one line per attribute as the name plus " + " and the rounded value.
                // Values that format to "0" under "f0" are dropped; for example, 0.4 is skipped
                // and 12.6 becomes " + 13".
                foreach (KeyValuePair<int, float> kv in UIHero.GetHeroById(m_nHeroId).m_AttributeValueList)
                {
                    if (kv.Value.ToString("f0") == "0")
                    {

                    }
                    else
                    {
                        string text1 = DictPropBlo.GetPropNameById(kv.Key);
                        string text3 = " + " + kv.Value.ToString("f0");
                        str.Add(text1 + text3);
                    }
                }
                m_PopupText.GetComponent<PopupTextController>().ShowPopupText(str);
            }

            for (int i = 0; i < currentHero.uiEquip.Length; i++)//装备刷新
            {
                m_lstEquipItems[i].GetComponent<HeroEquipIcon>().Init(currentHero.uiEquip[i], new UIEventListener.VoidDelegate(OnItemClick));
            }

            if (UIHero.GetHeroById(m_nHeroId).m_bIsWakeUpNow)
            {
                m_goTrainButton.SetActive(true);
            }
            else
            {
                m_goTrainButton.SetActive(false);
            }

            bool bIsShowArrow = false;

            if (!StaticData.userData.userguide.IsDone[1] && GuideManager.Instance.m_guideTargetHeroId == m_nHeroId)
            {
                GameObject kGuideTarget = null;
                for (int i = 0; i < UIHero.GetHeroById(m_nHeroId).uiEquip.Length; i++)//给装备
                {
                    UIHeroEquipment kEquip = UIHero.GetHeroById(m_nHeroId).uiEquip[i];
                    if (kEquip.equipState == EquipmentState.HAVE_CAN_DRESS && UIEquipment.GetEquipById(kEquip.goodsId).haveCount > 0)
                    {
                        GuideManager.Instance.m_guideTargetEquipIndex = i;
                        kGuideTarget = m_lstEquipItems[i];
                        break;
                    }
                }

                if (kGuideTarget != null && !bIsShowArrow)
                {
                    GuideManager.Instance.RefreshGuildCoverPanel();
                    GuideManager.Instance.ShowGuide(kGuideTarget.transform, LanguageTools.GetText(1217), new Vector3(-450f, -320f, 0), false, true);
                    bIsShowArrow = true;
                }
            }

            if (GuideManager.Instance.m_bIsHeroEvolvement)
            {
                GameObject kGuideTarget = null;

                kGuideTarget = m_goSoulStone;

                if (kGuideTarget != null && !bIsShowArrow)
                {
                    GuideManager.Instance.RefreshGuildCoverPanel();
                    GuideManager.Instance.ShowGuide(kGuideTarget.transform, string.Empty, Vector3.zero, false, true);
                    bIsShowArrow = true;
                }
            }

            if (!StaticData.userData.userguide.IsDone[5] && GuideManager.Instance.m_guideTargetHeroId == m_nHeroId && StaticData.userData.userguide.steps[0] >= 7)//引导换肤
            {
                GameObject kGuideTarget = null;
                if (PageManager.GetInstance().CurrentPage.GetComponent<HeroInfoWindow>().m_eStatus != HeroInfoWindow.HeroInfoWindowStatus.ENUM_SKILL)
                {
                    kGuideTarget = m_goPicButton;
                }

                Debug.Log(PageManager.GetInstance().CurrentPage.GetComponent<HeroInfoWindow>().m_eStatus);

                if (kGuideTarget != null && !bIsShowArrow)
                {
                    GuideManager.Instance.RefreshGuildCoverPanel();
                    Vector3 v3 = Vector3.zero;
                    Transform tf = kGuideTarget.transform.parent;
                    kGuideTarget.transform.parent = GuideManager.Instance.m_pGuildCover.transform;
                    v3 = kGuideTarget.transform.localPosition;
                    kGuideTarget.transform.parent = tf;

                    GuideManager.Instance.ShowGuide(v3, string.Empty, new Vector3(-450f, -320f, 0), false, true);
                    bIsShowArrow = true;
                }
            }

            if (!bIsShowArrow)
            {
                GuideManager.Instance.HideGuide();
            }
        }

        //更改数值信息
        private void InitLabels(int level, int fightScore, int currentExp, int maxExp)
        {
            // Each label is optional and skipped when unassigned. Each localized format takes a
            // single argument.
            if (m_ConstLevelLabel != null)
            {
                m_ConstLevelLabel.GetComponent<UILabel>().text = string.Format(LanguageTools.GetText(4139), level.ToString());
            }

            if (m_ConstFightScoreLabel != null)
            {
                m_ConstFightScoreLabel.GetComponent<UILabel>().text = string.Format(LanguageTools.GetText(4140), fightScore.ToString());
            }

            if (m_ConstExpLabel != null)
            {
                // Level 80 is treated as the cap: the experience label shows MAX there, and
                // current/max below it, e.g. "350/1200".
                if (level == 80)
                {
                    m_ConstExpLabel.GetComponent<UILabel>().text = string.Format(LanguageTools.GetText(4141), "MAX");
                }
                else
                {
                    m_ConstExpLabel.GetComponent<UILabel>().text = string.Format(LanguageTools.GetText(4141), currentExp.ToString() + "/" + maxExp.ToString());
                }
            }
        }

        private void OnDisable()
        {

        }

        /// <summary>
        /// Sends the advance request only when m_bIsWakeUpNow is set. Otherwise it explains why:
        /// the advance level is at its maximum, or failing that, advance materials are short. If
        /// neither applies, nothing happens.
        /// </summary>
        public void OnAdvanceHeroClick()
        {
            if (UIHero.GetHeroById(m_nHeroId).m_bIsWakeUpNow)
            {
                AdvanceHero();
            }
            else
            {
                if (UIHero.GetHeroById(m_nHeroId).m_nAdvanceLevel >= UIHero.GetHeroById(m_nHeroId).m_nMaxAdvanceLevel)
                {
                    BoxManager.CreatePopupTextBox(LanguageTools.GetText(4130));
                }
                else
                {
                    if (!UIHero.GetHeroById(m_nHeroId).m_bIsAdvanceFoodEnough)
                    {
                        BoxManager.CreatePopupTextBox(LanguageTools.GetText(4053));
                    }
                }
            }
        }

        /// <summary>
        /// Evolve is refused at maximum stars. With enough soul stones, a confirm box quotes
        /// m_nEvolveCost and passes the choice to EvolvementHero; otherwise a shortage message is
        /// shown.
        /// </summary>
        public void OnEvolvementHeroClick()
        {
            if (UIHero.GetHeroById(m_nHeroId).star >= UIHero.GetHeroById(m_nHeroId).m_nMaxStar
                )
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4131));
            }
            else
            {
                if (UIHero.GetHeroById(m_nHeroId).stone >= UIHero.GetHeroById(m_nHeroId).m_nSoulStoneCost)
                {
                    BoxManager.CreateMessageBoxWithCofirmAndCancelButton(string.Format(LanguageTools.GetText(4004), UIHero.GetHeroById(m_nHeroId).m_nEvolveCost), EvolvementHero);
                }
                else
                {
                    BoxManager.CreatePopupTextBox(LanguageTools.GetText(4052));
                }
            }
        }

        /// <summary>
        /// Sends message 10020 with the hero id, then disables the soul-stone collider and the
        /// arrow so repeated taps cannot send again. AdvanceHeroDone on failure, or
        /// OnAdvanceMovementDone on success, enables them again.
        /// </summary>
        private void AdvanceHero()
        {
            Com.Cyvenex.H1.Communication.CSAdvanceHero csAdvanceHero = new Com.Cyvenex.H1.Communication.CSAdvanceHero();
            csAdvanceHero.heroId = m_nHeroId;
            NetManager.instance.SendHttp(10020, csAdvanceHero, new HttpHandler(AdvanceHeroDone), true);
            m_goSoulStone.GetComponent<BoxCollider>().enabled = false;

            PageManager.GetInstance().CurrentPage.GetComponent<HeroInfoWindow>().HideArrow();
        }

        /// <summary>
        /// On success, the old hp and fight power are recorded before any local update, so they
        /// reflect the pre-advance hero. On failure only the collider and arrow are restored, and
        /// the model is left as it was.
        /// </summary>
        private void AdvanceHeroDone(Packet pkPacket, bool ret)
        {
            if (ret)
            {
                m_fPreOldHp = UIHero.GetHeroById(m_nHeroId).hp;
                m_fPreOldFightScore = UIHero.GetHeroById(m_nHeroId).fightPower;

                SCAdvanceHero scAdvanceHero = (SCAdvanceHero)pkPacket.Body;
                List<InstHeroSkill> refIshs = ProtoToModel.toInstHeroSkills(scAdvanceHero.heroSkills);
                // Every returned skill is stored before the first one is looked up; that lookup
                // supplies the sequence index for the success page.
                if (scAdvanceHero.heroSkills.Count > 0)//获得技能
                {
                    Debug.Log("Get New Skill!!!!!!!!!!!!!!!!!!!!!!!");

                    foreach (InstHeroSkill ish in refIshs)
                    {
                        UIHero.GetHeroById(m_nHeroId).SetSkill(ish);
                    }

                    m_nNewSkillIndex = UIHero.GetHeroById(m_nHeroId).GetHeroSkillByHSId(refIshs[0].SkillId).skillSeq;
                }
                else
                {
                    m_nNewSkillIndex = -1;
                }
                // The local model is advanced only after the skills are set, then the icon
                // animation starts. Its completion continues in OnAdvanceMovementDone.
                UIHero.GetHeroById(m_nHeroId).AdvanceHero();

                AdvanceMovement();
            }
            else
            {
                m_goSoulStone.GetComponent<BoxCollider>().enabled = true;

                PageManager.GetInstance().CurrentPage.GetComponent<HeroInfoWindow>().ShowArrow();
            }
        }

        /// <summary>
        /// Callback of the evolve confirm box. When confirmed with m_bCanEvolve set, it sends
        /// message 10022 and locks the soul stone as AdvanceHero does. When confirmed without that
        /// flag, a gold shortage against m_nEvolveCost opens a second box whose confirm opens
        /// GoldHand, and any other case gets a generic popup. Cancel closes all boxes.
        /// </summary>
        private void EvolvementHero(bool comfirm)
        {
            if (comfirm)
            {
                if (UIHero.GetHeroById(m_nHeroId).m_bCanEvolve)
                {
                    Com.Cyvenex.H1.Communication.CSEvolvementHero csEvolvementHero = new Com.Cyvenex.H1.Communication.CSEvolvementHero();
                    csEvolvementHero.heroId = m_nHeroId;
                    NetManager.instance.SendHttp(10022, csEvolvementHero, new HttpHandler(EvolvementHeroDone), true);
                    m_goSoulStone.GetComponent<BoxCollider>().enabled = false;

                    PageManager.GetInstance().CurrentPage.GetComponent<HeroInfoWindow>().HideArrow();
                }
                else
                {
                    if (StaticData.userData.gold < UIHero.GetHeroById(m_nHeroId).m_nEvolveCost)
                    {
                        BoxManager.CreateMessageBoxWithCofirmAndCancelButton(LanguageTools.GetText(4283), LanguageTools.GetText(2201), LanguageTools.GetText(4001), OnEvolveNotEnoughMoneyConfirm);
                    }
                    else
                    {
                        BoxManager.CreatePopupTextBox(LanguageTools.GetText(4051));
                    }
                }
            }
            else
            {
                BoxManager.CleanAllBox();
            }
        }

        /// <summary>
        /// When confirmed, opens GoldHand with the top bar and slider hidden; boxes are cleared
        /// either way.
        /// </summary>
        private void OnEvolveNotEnoughMoneyConfirm(bool comfirm)
        {
            if (comfirm)
            {
                PageManager.GetInstance().OpenPage("GoldHand", "istopbarshow=0&issildershow=0");
            }

            BoxManager.CleanAllBox();
        }

        /// <summary>
        /// On success, the local hero is evolved and the panel refreshed before the animation and
        /// popup, because Refresh clears the popup. The success page follows 1.5 s later via
        /// Invoke, which is also where the collider comes back.
        /// </summary>
        private void EvolvementHeroDone(Packet pkPacket, bool ret)
        {
            if (ret)
            {
                UIHero.GetHeroById(m_nHeroId).EvolveHero();

                Refresh();

                m_scHeroSkin.AnimaPlay("qingzhu");
                List<string> str = new List<string>();
                foreach (KeyValuePair<int, float> kv in UIHero.GetHeroById(m_nHeroId).m_AttributeValueList)
                {
                    if (kv.Value.ToString("f0") == "0")
                    {

                    }
                    else
                    {
                        string text1 = DictPropBlo.GetPropNameById(kv.Key);
                        string text3 = " + " + kv.Value.ToString("f0");
                        str.Add(text1 + text3);
                    }
                }
                m_PopupText.GetComponent<PopupTextController>().ShowPopupText(str);

                Invoke("ShowEvolveSuccessPage", 1.5f);
            }
            else
            {
                m_goSoulStone.GetComponent<BoxCollider>().enabled = true;

                PageManager.GetInstance().CurrentPage.GetComponent<HeroInfoWindow>().ShowArrow();
            }
        }

        /// <summary>
        /// Invoked by name after an evolve. It restores the arrow and the soul-stone collider, then
        /// opens EvolveSuccessPage with the hero id.
        /// </summary>
        private void ShowEvolveSuccessPage()
        {
            string kParams = "heroid=" + m_nHeroId.ToString();

            PageManager.GetInstance().CurrentPage.GetComponent<HeroInfoWindow>().ShowArrow();

            PageManager.GetInstance().OpenPage("EvolveSuccessPage", kParams);
            m_goSoulStone.GetComponent<BoxCollider>().enabled = true;
        }


        /// <summary>
        /// Plays the skin animation, then slides and fades each equipment icon towards the left in
        /// sequence. The tweens are added once and reused; later runs only reset and restart them.
        /// </summary>
        private void AdvanceMovement()
        {
            m_scHeroSkin.AnimaPlay("qingzhu");
            for (int i = 0; i < m_lstEquipItems.Count; i++)
            {
                GameObject kIconObj = m_lstEquipItems[i].transform.FindChild("Icon").gameObject;

                if (kIconObj.GetComponent<TweenPosition>() == null)
                {
                    kIconObj.AddComponent<TweenPosition>();
                    kIconObj.GetComponent<TweenPosition>().enabled = false;

                    // The completion hook is attached only when the last slot's tween is first
                    // created, so it fires on every later run too. With six slots, the last tween
                    // starts at 1.25 s and ends at 1.55 s, and OnAdvanceMovementDone follows 0.1 s
                    // later.
                    if (i == m_lstEquipItems.Count - 1)
                    {
                        kIconObj.GetComponent<TweenPosition>().onFinished.Add(new EventDelegate(() => { Invoke("OnAdvanceMovementDone", 0.1f); }));
                    }
                }

                // Targets form two columns with rows stepped by 95: i=0 goes to (-150,-95), i=1 to
                // (-245,-95), i=2 to (-150,0), and i=5 to (-245,95).
                float toX = -(TWEEN_MOVE_OFF_SET_X + (i % 2) * TWEEN_MOVE_OFF_SET_Y);
                float toY = TWEEN_MOVE_OFF_SET_Y * ((i / 2) - 1);
                kIconObj.GetComponent<TweenPosition>().from = new Vector3(0, 0, 0);
                kIconObj.GetComponent<TweenPosition>().to = new Vector3(toX, toY, 0);
                kIconObj.GetComponent<TweenPosition>().delay = i * 0.25f;
                kIconObj.GetComponent<TweenPosition>().duration = 0.3f;
                // ResetToBeginning before enabling makes each run start from (0,0,0) at full
                // alpha, rather than from where the last run ended.
                kIconObj.GetComponent<TweenPosition>().ResetToBeginning();
                kIconObj.GetComponent<TweenPosition>().enabled = true;

                if (kIconObj.GetComponent<TweenAlpha>() == null)
                {
                    kIconObj.AddComponent<TweenAlpha>();
                    kIconObj.GetComponent<TweenAlpha>().enabled = false;
                }

                kIconObj.GetComponent<TweenAlpha>().from = 1;
                kIconObj.GetComponent<TweenAlpha>().to = 0;
                kIconObj.GetComponent<TweenAlpha>().delay = i * 0.25f;
                kIconObj.GetComponent<TweenAlpha>().duration = 0.3f;
                kIconObj.GetComponent<TweenAlpha>().ResetToBeginning();
                kIconObj.GetComponent<TweenAlpha>().enabled = true;
            }

            int i32 = 0;

            // The attribute popup uses the same rounding rule as ForceRefresh and shows while the
            // icons move.
            List<string> str = new List<string>();
            foreach (KeyValuePair<int, float> kv in UIHero.GetHeroById(m_nHeroId).m_AttributeValueList)
            {
                if (kv.Value.ToString("f0") == "0")
                {

                }
                else
                {
                    string text1 = DictPropBlo.GetPropNameById(kv.Key);
                    string text3 = " + " + kv.Value.ToString("f0");
                    str.Add(text1 + text3);
                    i32++;
                }
            }
            m_PopupText.GetComponent<PopupTextController>().ShowPopupText(str);
        }

        /// <summary>
        /// Runs after the last icon tween. The before values go into kParams ahead of Refresh, then
        /// newskillindex is appended, the soul stone and arrow are unlocked, and AdvanceSuccessPage
        /// opens. For example, hero 12 with hp 800, fight power 1500 and no new skill gives
        /// heroid=12&amp;prevhp=800&amp;prevfightscore=1500&amp;newskillindex=-1.
        /// </summary>
        private void OnAdvanceMovementDone()//转职动画
        {
            float prevhp = m_fPreOldHp;
            float prevfightscore = m_fPreOldFightScore;

            string kParams = "heroid=" + m_nHeroId.ToString() + "&prevhp=" + prevhp.ToString() + "&prevfightscore=" + prevfightscore.ToString();

            Refresh();

            kParams += "&newskillindex=" + m_nNewSkillIndex.ToString();

            m_goSoulStone.GetComponent<BoxCollider>().enabled = true;

            PageManager.GetInstance().CurrentPage.GetComponent<HeroInfoWindow>().ShowArrow();

            PageManager.GetInstance().OpenPage("AdvanceSuccessPage", kParams);
        }

        /// <summary>
        /// Opens the equipment detail page for this hero in status 2, with the slider and top bar
        /// hidden.
        /// </summary>
        public void OnStoneAddClick()
        {
            string kParams = "heroid=" + m_nHeroId.ToString() + "&status=2" + "&issildershow=0" + "&istopbarshow=0";
            PageManager.GetInstance().OpenPage("EquipDetailPage", kParams);
        }

        /// <summary>
        /// The clicked object is a child of the slot, so the HeroEquipIcon is read from its parent.
        /// The page gets status 0 along with the equipment's hero id, position and goods id.
        /// </summary>
        public void OnItemClick(GameObject ob)
        {
            UIHeroEquipment theEquip = ob.transform.parent.gameObject.GetComponent<HeroEquipIcon>().GetEquipData();

            string kParams = "status=0" + "&heroid=" + theEquip.heroId.ToString() + "&equipindex=" + theEquip.equipPosition.ToString() + "&equipid=" + theEquip.goodsId.ToString() + "&issildershow=0" + "&istopbarshow=0";
            PageManager.GetInstance().OpenPage("EquipDetailPage", kParams);
        }
    }
}
