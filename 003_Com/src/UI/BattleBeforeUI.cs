/*
 * Fills the before-battle panel for one stage. Init localizes the fixed labels and writes the
 * title and description from the CopyData. By the stage's dictClass it then chooses which of the
 * entry-count limit, star row and sweep section appear. The hero and item grids are filled from
 * outside through AddHero and AddItem, and emptied with CleanHero and CleanItem. After Init,
 * RefreshSweepCount and RefreshLimitTimes update the sweep-roll count, hint and remaining-count
 * label, and sweepCount exposes how many sweeps the shown hint offers.
 */
using UnityEngine;
using Com.Cyvenex.H1.DictEnum;
using Battle;

namespace UI
{
    public class BattleBeforeUI : MonoBehaviour
    {

        public UILabel LBTitle;
        public UILabel LBSpeTitle;
        public UIToggle[] UIStars;
        public UILabel LBStarDesc;
        public UILabel LBCountLimit;
        public UIGrid Hero;
        public UIGrid Item;
        public UILabel LBSweepSoul;
        public GameObject goSweep;
        public GameObject goHerolist;
        public GameObject goCountLimit;
        public GameObject goOverLimitFlag;
        public UILabel LBTeamTitle;
        public UILabel LBRewardTitle;
        public UILabel LBRecommend;
        public UILabel LBDescribe;
        public UILabel LBLimitTime;
        public UILabel LBHint;
        public UILabel LBSweepCount;
        public UILabel LBSweepHint;

        /// <summary>
        /// Stage data kept from Init. RefreshSweepCount reads it for elite stages, so Init must
        /// have succeeded before that call.
        /// </summary>
        private CopyData mCopyData;
        [HideInInspector]
        public int sweepCount { get; private set; }

        public bool Init(CopyData _copyData)
        {
            // Labels are localized before the null check, so they are set even when Init returns
            // false.
            InitLanguage();

            //防止null引用错
            if (_copyData == null)
            {
                Debug.LogError("Battle before UI init error! Copy data empty");
                return false;
            }
            mCopyData = _copyData;
            //设置UI
            LBTitle.text = _copyData.copyData.orderId + "-" + _copyData.seq;
            LBTitle.MakePixelPerfect();
            LBSpeTitle.text = _copyData.copyName;
            LBSpeTitle.MakePixelPerfect();
            LBStarDesc.text = _copyData.description;
            LBStarDesc.MakePixelPerfect();
            //判断扫荡券限制
            DictClassEnum _copyType = (DictClassEnum)_copyData.copyData.dictClass;
            // Normal stages hide the count limit and show stars and sweep. Elite stages show the
            // limit with the remaining count. Long, time and hero stages keep the limit container
            // active but hide its label, time and flag, and hide stars and sweep. Any other class
            // leaves these parts as they were, and Init still returns true.
            switch (_copyType)
            {
                case DictClassEnum.NormalCopy:
                    goCountLimit.SetActive(false);
                    HideCountLimit();
                    StarLimit(_copyData.maxScore);
                    ShowSweep(_copyData);
                    break;
                case DictClassEnum.EliteCopy:
                    goCountLimit.SetActive(true);
                    CountLimitCtrl(_copyData.maxCount,_copyData.surplusExitNum);
                    StarLimit(_copyData.maxScore);
                    ShowSweep(_copyData);
                    break;
                case DictClassEnum.LongCopy:
                case DictClassEnum.TimeCopy:
                case DictClassEnum.HeroCopy:
                    goCountLimit.SetActive(true);
                    HideCountLimit();
                    HideAllStar();
                    HideSweep();
                    break;
            }
            return true;
        }

        /// <summary>
        /// 初始化语言
        /// </summary>
        public void InitLanguage()
        {
            LBTeamTitle.text = LanguageTools.GetText(2003);
            LBRewardTitle.text = LanguageTools.GetText(2004);
            LBRecommend.text = LanguageTools.GetText(2005);
            LBCountLimit.text = LanguageTools.GetText(2006);
            LBDescribe.text = LanguageTools.GetText(2007);
            LBHint.text = LanguageTools.GetText(2008);
            LBSweepCount.text = LanguageTools.GetText(2015);
        }

        /// <summary>
        /// 隐藏进入次数限制
        /// </summary>
        private void HideCountLimit()
        {
            LBCountLimit.gameObject.SetActive(false);
            LBLimitTime.gameObject.SetActive(false);
            goOverLimitFlag.SetActive(false);
        }

        /// <summary>
        /// 显示进入次数限制
        /// </summary>
        private void CountLimitCtrl(int _limitTimes,int _unUsedTime)
        {
            LBCountLimit.gameObject.SetActive(true);
            LBLimitTime.gameObject.SetActive(true);
            // Remaining is the limit minus _unUsedTime, floored at 0. A limit of 3 with
            // _unUsedTime 1 shows "2/3", and a remaining of zero turns the over-limit flag on.
            int _remain = _limitTimes - _unUsedTime;
            if (_remain < 0)
            {
                _remain = 0;
            }
            LBLimitTime.text = _remain + "/" + _limitTimes;
            if (_remain <= 0)
            {
                goOverLimitFlag.SetActive(true);
            }
            else
            {
                goOverLimitFlag.SetActive(false);
            }
        }

        /// <summary>
        /// 显示星级
        /// </summary>
        private void StarLimit(int _star)
        {
            // A negative star value hides every star; 0 shows them unlit.
            if (_star >= 0)
            {
                // Example: maxScore 2 with three toggles lights the first two and leaves the third
                // shown but off.
                for (int i = 0; i < UIStars.Length; i++)
                {
                    UIStars[i].gameObject.SetActive(true);
                    if (i < _star)
                    {
                        UIStars[i].value = true;
                    }
                    else
                    {
                        UIStars[i].value = false;
                    }
                }
            }
            else
            {
                HideAllStar();
            }
        }

        /// <summary>
        /// 隐藏星级
        /// </summary>
        private void HideAllStar()
        {
            for (int i = 0; i < UIStars.Length; i++)
            {
                UIStars[i].gameObject.SetActive(false);
            }
        }

        public void AddHero(GameObject _hero)
        {
            // The position is reset and repositionNow set so the NGUI grid lays the new child out
            // on its next update.
            Hero.AddChild(_hero.transform);
            _hero.transform.localPosition = Vector3.zero;
            Hero.repositionNow = true;
        }

        public void AddItem(GameObject _item)
        {
            Item.AddChild(_item.transform);
            _item.transform.localPosition = Vector3.zero;
            // Items are reset to unit scale; heroes keep the scale their own Init gave them, such
            // as 1.1 for the main hero.
            _item.transform.localScale = Vector3.one;
            Item.repositionNow = true;
        }

        
        public void CleanHero()
        {
            // Unity's Destroy takes effect at the end of the frame, so destroyed children still
            // count as children until then.
            for (int i = Hero.transform.childCount - 1; i >= 0; i--)
            {
                Destroy(Hero.transform.GetChild(i).gameObject);
            }
        }

        public void CleanItem()
        {
            for (int i = Item.transform.childCount - 1; i >= 0; i--)
            {
                Destroy(Item.transform.GetChild(i).gameObject);
            }
        }

        //显示扫荡相关
        private void ShowSweep(CopyData _copyData)
        {
            // Sweeping is offered only for stages cleared with at least three stars; lower scores
            // hide the section.
            if (_copyData.maxScore < 3)
            {
                HideSweep();
                return;
            }
            // The roll count is the haveCount of the first SWEEP_ROULEAU entry, or 0 if there is
            // none.
            int _rouleau = 0;
            foreach (UIEquipment _equipment in StaticData.equipList_Handle)
            {
                if (_equipment.equipType == EquipmentType.SWEEP_ROULEAU)
                {
                    _rouleau = _equipment.haveCount;
                    break;
                }
            }
            LBSweepSoul.text = _rouleau.ToString();
            goSweep.SetActive(true);
            //判断扫荡生命之泉
            if (_copyData.copyData.dictClass == (int)DictClassEnum.NormalCopy)
            {
                // Normal stages offer 10 sweeps. Elite stages offer maxCount minus surplusExitNum,
                // so 5 and 2 give 3. sweepCount is set only in these two branches.
                LBSweepHint.text = string.Format(LanguageTools.GetText(2009), 10);
                sweepCount = 10;
            }
            else if (_copyData.copyData.dictClass == (int)DictClassEnum.EliteCopy)
            {
                int _times = _copyData.maxCount - _copyData.surplusExitNum;
                LBSweepHint.text = string.Format(LanguageTools.GetText(2009), _times);
                sweepCount = _times;
            }
        }

        //隐藏扫荡相关
        private void HideSweep()
        {
            goSweep.SetActive(false);
        }

        /// <summary>
        /// 刷新扫荡券
        /// </summary>
        public void RefreshSweepCount()
        {
            // Does nothing while the sweep section is hidden.
            if (goSweep.activeSelf)
            {
                int _rouleau = 0;
                foreach (UIEquipment _equipment in StaticData.equipList_Handle)
                {
                    if (_equipment.equipType == EquipmentType.SWEEP_ROULEAU)
                    {
                        _rouleau = _equipment.haveCount;
                        break;
                    }
                }
                LBSweepSoul.text = _rouleau.ToString();
                // For elite stages only the hint text is recomputed; sweepCount keeps the value
                // set by Init.
                if (mCopyData.copyData.dictClass == (int)DictClassEnum.EliteCopy)
                {
                    int _times = mCopyData.maxCount - mCopyData.surplusExitNum;
                    LBSweepHint.text = string.Format(LanguageTools.GetText(2009), _times);
                }
            }
        }

        //被通知次数变化
        public void RefreshLimitTimes(int _usedTimes,int _limitTimes,CopyType _copyType)
        {
            // The flag turns on only for elite stages whose used count has reached the limit;
            // every other case clears it.
            if (_usedTimes >= _limitTimes && _copyType == CopyType.ELITE)
            {
                goOverLimitFlag.SetActive(true);
            }
            else
            {
                goOverLimitFlag.SetActive(false);
            }
            // The label is rewritten only while both the sweep section and the limit-time label
            // are visible. Used 1 of 3 shows "2/3".
            if (goSweep.activeSelf && LBLimitTime.gameObject.activeSelf)
            {
                LBLimitTime.text = _limitTimes - _usedTimes + "/" + _limitTimes;
            }
        }
    }
}
