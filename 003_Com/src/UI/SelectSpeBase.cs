/*
 * Base page for special-chapter selection. DoOpen reads the "prop" and "sub" page options built by
 * GetOption and creates a SpeBattleControl. Its callbacks hide the stage picker on entering the
 * main state, show it on entering the sub UI, and close the page on exit; subclasses fill InitUI.
 * Stage buttons call ToSelectHero, which checks the entry count, the lock and the reset countdown
 * before opening the BattleBefore page. Before leaving, the page stores options with SetUIOptions,
 * so OnCoverPageRemove can reopen it in the right view.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using SpeBattle;
using Com.Cyvenex.H1.DictEnum;
using Battle;

namespace UI
{

    public class SelectSpeBase : Page
    {
        public BeforeSpecialBattle mBeforeUI;
        public GameObject selectFlash;
        protected SpeBattleControl mSpeControl;

        private int mCallProp;
        private bool mIsSub;

        protected override void DoOpen()
        {
            // "prop" must hold an integer, or int.Parse throws; GetDefault supplies -1.
            mCallProp = int.Parse(options["prop"]);
            if (options["sub"].Equals("1"))
            {
                mIsSub = true;
            }
            else
            {
                mIsSub = false;
            }
            InitLogic(mCallProp, mIsSub);
            InitUI();

            base.DoOpen();
        }

        /// <summary>
        /// Back from the page it opened (a stage's before-battle page, a description): the page
        /// opens again from the options it saved, a chapter's sub view with its figures.
        /// </summary>
        public override void OnCoverPageRemove()
        {
            DoOpen();
        }

        /// <summary>
        /// The controller advances with each frame's time; it is null until the first DoOpen.
        /// </summary>
        protected virtual void Update()
        {
            if (mSpeControl != null)
            {
                mSpeControl.Update(Time.deltaTime);
            }
        }

        protected virtual void InitUI()
        {
        }

        //初始化控制器
        private void InitLogic(int _pts, bool _isSub)
        {
            // Each open builds a fresh controller that replaces the previous one.
            mSpeControl = new SpeBattleControl(this, _pts, _isSub);
            mSpeControl.m_StateMainEnter = CloseBeforeUI;
            mSpeControl.m_StateSubUIEnter = OpenBeforeUI;
            mSpeControl.m_StateExitEnter = Close;
        }

        //关闭开启前UI
        protected void CloseBeforeUI()
        {
            mBeforeUI.gameObject.SetActive(false);
        }

        //打开开启前UI
        protected void OpenBeforeUI()
        {
            mBeforeUI.gameObject.SetActive(true);
        }

        public void CloseCurUI()
        {
            mSpeControl.CloseCurUI();
        }

        public void CloseSubUI()
        {
            mSpeControl.CloseSubUI();
        }

        //进入描述界面
        protected void OpenDesc(DictPropEnum _pts)
        {
            // The stored options are prop 0 and not sub, so returning from the description reopens
            // the main view.
            SetUIOptions(0, false);

            int _showNum = GetChapterData(_pts).orderId;

            mPageManager.OpenPage("SpeBattleDesc", SpeBattleDesc.GetOption(_showNum));
        }

        //取章节数据
        protected ChapterData GetChapterData(DictPropEnum _pts)
        {
            // Only these five props are searched, returning the first chapter whose ctType equals
            // the enum value. Any other prop, or no match, returns null.
            switch (_pts)
            {
                //寺庙和矮人和精灵，女战士、kb开启的章节
                case DictPropEnum.Temple:
                case DictPropEnum.Dwarf:
                case DictPropEnum.Halberd:
                case DictPropEnum.Curse:
                case DictPropEnum.FemaleWarlord:
                    foreach (ChapterData _chapter in StaticData.chapterKeyList)
                    {
                        if (_chapter.ctType == (int)_pts)
                        {
                            return _chapter;
                        }
                    }
                    break;
            }
            return null;
        }

        //组织上一个界面参数
        private void SetUIOptions(int pts, bool isSub)
        {
            // These overwrite the page options that DoOpen reads again when OnCoverPageRemove
            // runs.
            options["prop"] = pts.ToString();
            options["sub"] = isSub ? "1" : "0";
        }

        //初始化动画
        protected IEnumerator InitAnimation(GameObject _go, int _proId, bool _flash)
        {
            // Runs as a coroutine and ends at once if the object has no FightingAnimation.
            FightingAnimation _anim = _go.GetComponent<FightingAnimation>();
            List<string> actions = new List<string>();
            actions.Add("daiji");

            if (_anim == null)
            {
                yield break;
            }
            _anim.LoadResource(UIHero.GetHeroById(_proId).heroPic, actions);

            // Waits one frame at a time until the resource has loaded.
            while (!_anim.LoadComplete())
            {
                yield return null;
            }

            // Subclasses pass whether the chapter is opened. Opened figures play the idle action
            // in full color; locked ones play, pause and are tinted dark gray (0.3).
            if (_flash)
            {
                _anim.Play("daiji", true);
                _anim.mTintColor = Color.white;
            }
            else
            {
                _anim.Play("daiji", false);
                _anim.Pause();
                _anim.mTintColor = new Color(0.3f, 0.3f, 0.3f, 1);
            }

            yield break;
        }

        protected GameObject CreateFlashObject(Transform _parent)
        {
            GameObject goObject = Instantiate(selectFlash) as GameObject;
            goObject.transform.parent = _parent;
            goObject.transform.localScale = Vector3.one;
            return goObject;
        }

        //进入阵容界面
        public void ToSelectHero(GameObject _button)
        {
            // The button name holds the copy id set by BeforeSpecialBattle.InitUI.
            int _id = int.Parse(_button.name);
            CopyData _copyData = StaticData.dictCopyDataDic[_id];
            // unUsedTime is compared as the number already used. Reaching the limit shows message
            // 2014 before the lock is even checked.
            if (_copyData.copyData.unUsedTime >= _copyData.copyData.limitTimes)
            {
                BoxManager.CreateMsgBox(LanguageTools.GetText(2014));
                return;
            }
            if (_copyData.isOpen)
            {
                // Entry is blocked with message 2075 while BeforeSpecialBattle shows the reset
                // countdown.
                if (!mBeforeUI.showResetTime)
                {
                    string option = "";
                    // Only cavern and trial stages get built options; any other type opens
                    // BattleBefore with an empty string.
                    if (_copyData.copyData.type == CopyType.CAVERN)
                    {
                        option = BattleBeforeCtrl.CreteOptions(BattleBeforeCtrl.BBCCopyType.cavern, _copyData.copyData.orderId, _copyData.copyId, true);
                    }
                    else if (_copyData.copyData.type == CopyType.TRIAL)
                    {
                        option = BattleBeforeCtrl.CreteOptions(BattleBeforeCtrl.BBCCopyType.trial, _copyData.copyData.orderId, _copyData.copyId, true);
                    }

                    // Saves the chapter type with sub set, so returning reopens that chapter's sub
                    // view.
                    SetUIOptions(_copyData.copyData.ctType, true);
                    mPageManager.OpenPage("BattleBefore", option);

                    DestroyFlash();
                }
                else
                {
                    BoxManager.CreateMsgBox(LanguageTools.GetText(2075));
                }
            }
            else
            {
                BoxManager.CreateMsgBox(LanguageTools.GetText(2026));
            }
        }

        /// <summary>
        /// Hook for subclasses to free their animated figures before BattleBefore covers the page;
        /// the base does nothing.
        /// </summary>
        protected virtual void DestroyFlash()
        {
            
        }

        //设置参数
        public static string GetOption(int _pid, bool _sub)
        {
            // GetOption(5, true) gives "prop=5&sub=1".
            string pid = "prop=" + _pid;
            string sub = "&sub=" + (_sub ? "1" : "0");
            return pid + sub;
        }

        //取默认参数
        public static string GetDefault()
        {
            return GetOption(-1, false);
        }
    }
}
