/*
 * Drives the stage picker of one special chapter. InitUI names each stage button after its copy
 * id, shows stars or a lock per stage, and writes the remaining entry count. While the picker is
 * open, UIUpdate, called with frame time, checks every 0.2 s whether a ten-minute reset countdown
 * is running. It switches the layout between count only and count plus countdown. showResetTime
 * records which layout is active, and SelectSpeBase.ToSelectHero refuses to enter a stage while it
 * is true.
 */
using UnityEngine;
using Com.Cyvenex.H1.DictEnum;
using System;

namespace UI
{
    public class BeforeSpecialBattle : MonoBehaviour
    {
        private ChapterData mChapterData;

        public UIButton[] UICopys;
        public UILabel[] LBCopyId;
        public GameObject[] GOStars;
        public GameObject[] GOLocks;
        public UILabel LBRemainning;
        public UILabel LBResetCdTime;

        public bool showResetTime = true;


        /// <summary>
        /// Time since the last layout check. It is set back to 0 at each check, so time beyond 0.2
        /// s is dropped.
        /// </summary>
        private float mDelta = 0;
        public void UIUpdate(float _delta)
        {
            mDelta += _delta;
            //这样是为了0.2秒刷新一次，模拟刷新时间
            if (mDelta > 0.2f)
            {
                UpdateRepos();

                mDelta = 0;
            }
        }

        //取冷却时间调整界面布局
        private void UpdateRepos()
        {
            string txt = GetCdTime();
            // The countdown is shown only while it runs and entries remain; an empty countdown or
            // a remaining count of 0 or less falls back to count only.
            if (string.IsNullOrEmpty(txt) || mChapterData.limitTimes - mChapterData.unUsedTime <= 0)
            {
                RepositionOne();
                showResetTime = false;
            }
            else
            {
                RepositionTwo(txt);
                showResetTime = true;
            }
        }

        //只有剩余时间
        private void RepositionOne()
        {
            // Alone, the count sits at x 0; with a countdown it moves to x 150 to make room.
            LBRemainning.transform.localPosition = new Vector3(0, 100, 0);
            InitTimes();
            if (LBResetCdTime.gameObject.activeSelf)
            {
                LBResetCdTime.gameObject.SetActive(false);
            }
        }

        //还有冷却倒计时
        private void RepositionTwo(string _txt)
        {
            LBRemainning.transform.localPosition = new Vector3(150,100, 0);
            LBResetCdTime.gameObject.SetActive(true);
            LBResetCdTime.text = LanguageTools.GetText(2019) + _txt;
        }

        //获取冷却时间
        private string GetCdTime()
        {
            DateTime _time = ServerTimerTool.Java2CSTime(mChapterData.resetTime);
            DateTime now = ServerTimerTool.mgTimeNow;
            var _space = now - _time;
            // Outside the window, meaning more than 600 s since the reset or a reset time in the
            // future, no countdown text is returned.
            if ((_space.TotalSeconds > 600) || (now < _time))
            {
                return string.Empty;
            }

            int ss = _space.Seconds; //差的秒钟
            int mm = _space.Minutes; //差的分钟            
            // Counts down from ten minutes. With 2 min 15 s elapsed, mm is 2 and ss is 15, giving
            // "07:44".
            return string.Format("{0:00}:{1:00}", 9 - mm, 59 - ss);
        }

        //显示剩余次数
        private void InitTimes()
        {
            // limitTimes minus unUsedTime is the remaining count; zero or below shows text 2017
            // instead.
            int i = mChapterData.limitTimes - mChapterData.unUsedTime;
            if (i > 0)
            {
                LBRemainning.text = string.Format(LanguageTools.GetText(2016), i);
            }
            else
            {
                LBRemainning.text = LanguageTools.GetText(2017);
            }
        }

        //初始化UI
        public void InitUI(ChapterData _chapter)
        {
            mChapterData = _chapter;

            InitTimes();

            int count = 0;
            foreach (CopyData copyData in _chapter.originCopyList)
            {
                //1 按钮
                if (count < UICopys.Length)
                {
                    // The button name becomes the copy id. ToSelectHero parses it back to find the
                    // stage, so it must stay numeric.
                    UICopys[count].gameObject.name = copyData.copyId.ToString();
                }
                //2 星星和锁
                if (count < GOStars.Length && count < GOLocks.Length)
                {
                    // Stars and locks are set only when the index lies within both arrays. A
                    // locked stage has its button disabled, stars hidden and lock shown.
                    if (copyData.isOpen)
                    {
                        UICopys[count].enabled = true;
                        GOStars[count].SetActive(true);
                        GOLocks[count].SetActive(false);
                    }
                    else
                    {
                        UICopys[count].enabled = false;
                        GOStars[count].SetActive(false);
                        GOLocks[count].SetActive(true);
                    }
                }
                //3 关卡Id
                if (count < LBCopyId.Length)
                {
                    LBCopyId[count].text = copyData.description;
                }

                count++;
            }

            // The layout is decided at once rather than waiting for the first UIUpdate tick.
            UpdateRepos();
        }

    }
}
