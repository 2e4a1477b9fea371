/*
 * Drives a side menu that opens and closes a popup menu and moves a single guide marker, guideObj,
 * onto the mission button while the menu is collapsed or onto one of the menu's entries while it
 * is open. JudgeShowGuideAtHead and JudgeShowGuideAtChild check pending guide steps in a fixed
 * order (1, 3, 2, 5), each only while OpenFlag is 7. The first step whose condition holds shows
 * the marker, unless the player is already on that step's page, and stops the check; if no step
 * applies, the marker ends hidden. Open checks the entry placement after opening, while Close,
 * Show and Start check the button placement. Each navigation button requests a page with a query
 * string and then calls Close, so the marker is checked again.
 */
using UnityEngine;

namespace UI
{
    public class SiderBar : HideTookit, ITipable
    {
        /// <summary>
        /// Open, Close and IsOpen all go through this menu, and IsOpen reports its _isOpen flag.
        /// </summary>
        public PopupMenu popwinMenu;

        // Tip 是否显示
        private bool m_isTipVisable;

        /// <summary>
        /// Shown or hidden by the TipVisable setter.
        /// </summary>
        [SerializeField]
        private GameObject _listNum;
        [SerializeField]
        public GameObject missionBtn;
        /// <summary>
        /// A single marker object that is reparented between missionBtn and the menu entries rather
        /// than duplicated.
        /// </summary>
        public GameObject guideObj;
        #region Mono method

        private void ShowGuideAtHead()
        {
            GameObject parent = missionBtn;
            // Reparenting and then resetting local position and scale centres the marker on its
            // new parent at unit size, whatever transform it had under the previous parent.
            guideObj.transform.parent = parent.transform;
            guideObj.transform.localPosition = Vector3.zero;
            guideObj.transform.localScale = Vector3.one;
            // Turning it off before on makes Unity's disable/enable callbacks run again even when
            // the marker was already active, so any effect started on enable restarts at the new
            // spot.
            guideObj.SetActive(false);
            guideObj.SetActive(true);
        }

        private void ShowGuideAtChild(int index)
        {
            // Only entries 0 to 4 are accepted; any other index hides the marker instead of
            // reading past the entry list.
            if (index < 0 || index > 4)
            {
                guideObj.SetActive(false);
                return;
            }
            // The entry list is read from the PopupMenu component on this same GameObject.
            GameObject parent = GetComponent<PopupMenu>()._menuChilds[index];
            guideObj.transform.parent = parent.transform;
            guideObj.transform.localPosition = Vector3.zero;
            guideObj.transform.localScale = Vector3.one;
            guideObj.SetActive(false);
            guideObj.SetActive(true);           
        }

        private void HideGuide()
        {
            guideObj.SetActive(false);
        }

        /// <summary>
        /// Order matters: step 1 (wearable equipment) is checked before step 3 (claimable daily
        /// reward), then step 2 (summonable hero), then step 5. For example, with step 1 done and
        /// step 3 pending with a claimable reward while the current page is named "MissionPage",
        /// the marker is hidden and the method returns, so steps 2 and 5 are never checked.
        /// </summary>
        public void JudgeShowGuideAtHead()
        {
            bool hasEquip = false;
            if (!StaticData.userData.userguide.IsDone[1] && StaticData.userData.userguide.OpenFlag == 7)
            {
                // Only called heroes (isGain) count, and only equipment that can be worn and is in
                // stock (Num above zero).
                foreach (var hero in UIHero.GetAllHeroData())
                {
                    if (hero.isGain)
                    {
                        foreach (var eachEquip in hero.uiEquip)
                        {
                            if (eachEquip != null && eachEquip.equipState == EquipmentState.HAVE_CAN_DRESS && UIEquipment.GetEquipById(eachEquip.goodsId).haveCount > 0)
                            {
                                hasEquip = true;
                                break;
                            }
                        }
                        if (hasEquip) break;
                    }
                }
                // The return in both branches means lower-priority steps are skipped even when the
                // marker is hidden because HeroList is already showing.
                if (hasEquip)
                {
                    if (PageManager.GetInstance().CurrentPage.GetComponent<HeroList>() == null)
                    {
                        ShowGuideAtHead();
                    }
                    else
                    {
                        HideGuide();
                    }
                    return;
                }
                else
                {
                    HideGuide();
                }
            }
            // Step 3 compares the page name with "MissionPage" instead of looking for a component.
            if (!StaticData.userData.userguide.IsDone[3] && StaticData.userData.userguide.OpenFlag == 7)
            {
                hasEquip = UITask.HaveDailyMissionCanGetReward;
                if (hasEquip)
                {
                    if (PageManager.GetInstance().CurrentPage.pageName != "MissionPage")
                    {
                        ShowGuideAtHead();
                    }
                    else
                    {
                        HideGuide();
                    }
                    return;
                }
                else
                {
                    HideGuide();
                }
            }
            if (!StaticData.userData.userguide.IsDone[2] && StaticData.userData.userguide.OpenFlag == 7)
            {
                // True when at least one hero id can be summoned.
                hasEquip = UIHero.HeroCanSummonIdList().Count > 0 && true;
                if (hasEquip)
                {
                    if (PageManager.GetInstance().CurrentPage.GetComponent<HeroList>() == null)
                    {
                        ShowGuideAtHead();
                    }
                    else
                    {
                        HideGuide();
                    }
                    return;
                }
                else
                {
                    HideGuide();
                }
            }
            if (!StaticData.userData.userguide.IsDone[5] && StaticData.userData.userguide.OpenFlag == 7)
            {
                // Level must be 8 or higher (level 7 fails), and at least one hero must already be
                // obtained.
                if (StaticData.userData.level > 7 && UIHero.GainedCount() > 0)
                {
                    hasEquip = true;
                }
                else
                {
                    hasEquip = false;
                }
                if (hasEquip)
                {
                    if (PageManager.GetInstance().CurrentPage.GetComponent<HeroList>() == null)
                    {
                        ShowGuideAtHead();
                    }
                    else
                    {
                        HideGuide();
                    }
                    return;
                }
                else
                {
                    HideGuide();
                }
            }
            else
            {
                // Reached when step 5 is done or OpenFlag is not 7.
                HideGuide();
            }
        }

        /// <summary>
        /// Uses the same step order and conditions as JudgeShowGuideAtHead, but the marker goes on
        /// a menu entry: entry 2 for the hero-related steps 1, 2 and 5, and entry 4 for the
        /// daily-reward step 3.
        /// </summary>
        public void JudgeShowGuideAtChild()
        {
            bool hasEquip = false;
            if (!StaticData.userData.userguide.IsDone[1] && StaticData.userData.userguide.OpenFlag == 7)
            {
                foreach (var hero in UIHero.GetAllHeroData())
                {
                    if (hero.isGain)
                    {
                        foreach (var eachEquip in hero.uiEquip)
                        {
                            if (eachEquip != null && eachEquip.equipState == EquipmentState.HAVE_CAN_DRESS && UIEquipment.GetEquipById(eachEquip.goodsId).haveCount > 0)
                            {
                                hasEquip = true;
                                break;
                            }
                        }
                        if (hasEquip) break;
                    }
                }
                if (hasEquip)
                {
                    if (PageManager.GetInstance().CurrentPage.GetComponent<HeroList>() == null)
                    {
                        ShowGuideAtChild(2);
                    }
                    else
                    {
                        HideGuide();
                    }
                    return;
                }
                else
                {
                    HideGuide();
                }
            }
            if (!StaticData.userData.userguide.IsDone[3] && StaticData.userData.userguide.OpenFlag == 7)
            {
                hasEquip = UITask.HaveDailyMissionCanGetReward;
                if (hasEquip)
                {
                    if (PageManager.GetInstance().CurrentPage.pageName != "MissionPage")
                    {
                        ShowGuideAtChild(4);
                    }
                    else
                    {
                        HideGuide();
                    }
                    return;
                }
                else
                {
                    HideGuide();
                }
            }
            if (!StaticData.userData.userguide.IsDone[2] && StaticData.userData.userguide.OpenFlag == 7)
            {
                hasEquip = UIHero.HeroCanSummonIdList().Count > 0 && true;
                if (hasEquip)
                {
                    if (PageManager.GetInstance().CurrentPage.GetComponent<HeroList>() == null)
                    {
                        ShowGuideAtChild(2);
                    }
                    else
                    {
                        HideGuide();
                    }
                    return;
                }
                else
                {
                    HideGuide();
                }
            }
            if (!StaticData.userData.userguide.IsDone[5] && StaticData.userData.userguide.OpenFlag == 7)
            {
                if (StaticData.userData.level > 7 && UIHero.GainedCount() > 0)
                {
                    hasEquip = true;
                }
                else
                {
                    hasEquip = false;
                }
                if (hasEquip)
                {
                    if (PageManager.GetInstance().CurrentPage.GetComponent<HeroList>() == null)
                    {
                        ShowGuideAtChild(2);
                    }
                    else
                    {
                        HideGuide();
                    }
                    return;
                }
                else
                {
                    HideGuide();
                }
            }
            else
            {
                HideGuide();
            }
        }

        public void OnOpenBag()
        {
            // The string concatenation yields "GoodType=0", while the clip bag below passes
            // "GoodType=1" to the same page.
            PageManager.GetInstance().OpenPage("BagList", "GoodType=" + 0);
            // Closing after the page request collapses the menu and makes the marker check run
            // again against PageManager's current page.
            Close();
        }

        public void OnOpenClipBag()
        {
           
            Debug.Log("Clip bag!!");
            PageManager.GetInstance().OpenPage("BagList", "GoodType=" + 1);           
            Close();
        }

        public void OnHeroDetailBtn()
        {
            Debug.Log("Open HeroDetail");
            // Asks HeroList for sub-page 0 at offset 0, the same page the hero-related guide steps
            // compare against.
            PageManager.GetInstance().OpenPage("HeroList", "subPage=0&offset=0");
            Close();
        }

        public void OnNormalMissionBtn()
        {
            Debug.Log("Open NormalBtn");
            // type=1 opens the normal missions and type=0 the daily ones; both open the page named
            // "MissionPage" that step 3 checks.
            PageManager.GetInstance().OpenPage("MissionPage", "type=1");
            Close();
        }

        public void OnDailyMissonBtn()
        {
            Debug.Log("Open DailyMisson");
            PageManager.GetInstance().OpenPage("MissionPage", "type=0");
            Close();
        }

        public bool IsOpen()
        {
            return popwinMenu._isOpen;
        }

        /// <summary>
        /// The marker is placed only after the popup opens, so entry placement follows the menu's
        /// open state.
        /// </summary>
        public void Open(bool isAnimOpen)
        {
            popwinMenu.Open();
            JudgeShowGuideAtChild();
        }

        public void Close()
        {
            popwinMenu.Close();
            // Once the menu is collapsed, the marker goes back to the mission button if a step
            // still applies.
            JudgeShowGuideAtHead();
        }

        #endregion

        #region ITip implenmented

        /// <summary>
        /// The getter returns the stored flag, not whether _listNum is actually active.
        /// </summary>
        public bool TipVisable
        {
            get { return m_isTipVisable; }
            set
            {
                m_isTipVisable = value;
                _listNum.SetActive(value);
            }
        }
        #endregion  
              
        /// <summary>
        /// Hiding leaves guideObj where it is; Show re-runs the button check when the bar comes
        /// back.
        /// </summary>
        public override void Hide()
        {
            gameObject.SetActive(false);
        }

        public override void Show()
        {
            gameObject.SetActive(true);
            JudgeShowGuideAtHead();
        }

        private void Start()
        {
            // Places the marker once on the first frame, before any open or close call.
            JudgeShowGuideAtHead();
        }
    }
}
