/*
 * Screen for the sect challenges, built on SelectSpeBase. Each Call method gets the chapter for
 * one tower type and then either asks the controller to open the sub-UI for it or shows that
 * type's locked description. InitUI reads each chapter's isOpened, creates any missing flash
 * object under a title transform and starts one animation coroutine per object with its position
 * value and open flag. DoClose and DestroyFlash unload each object's FightingAnimation resources
 * and destroy it, and the next InitUI creates them again. DoOpen marks guide entry 11 as shown,
 * and DoClose sends guide progress to the server when it is flagged.
 */
using UnityEngine;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    //宗门挑战
    public class SelectZongmen : SelectSpeBase
    {
        #region common vars

        //名称
        public Transform m_CurseTitle;
        public Transform m_HalberdTitle;
        public Transform m_FmWylzTitle;

        //flash
        public GameObject m_CurseGo;
        public GameObject m_HalberdGo;
        //两人
        public GameObject m_FmWylzGo;
        public GameObject m_GwzGo;

        /// <summary>
        /// Filled by InitUI from the chapters' isOpened and passed to the animation coroutines.
        /// </summary>
        private bool m_IsCurseOpen;
        private bool m_IsHalberdOpen;
        private bool m_IsFmOpen;

        /// <summary>
        /// Local positions applied only when InitUI creates a flash object; objects assigned in the
        /// inspector keep their own.
        /// </summary>
        private Vector3 m_CurseGoPos = new Vector3(0, -81, 0);
        private Vector3 m_HalberdGoPos = new Vector3(4, -82, 0);
        private Vector3 m_FmWylzGoPos = new Vector3(22, -91, 0);
        private Vector3 m_GwzGoPos = new Vector3(-30, -103, -1);

        //坐标
        public int m_CursePosition = 36;
        public int m_HalberdPosition = 10;
        public int m_FmWylzPosition = 14;
        public int m_GwzPosition = 19;

        #endregion common vars

        #region method

        /// <summary>
        /// Open challenge (isOpened true) goes to the detail panel, a locked one to its description;
        /// the three Call methods differ only in the DictPropEnum value.
        /// </summary>
        public void CallWudang()
        {
            ChapterData ct = GetChapterData(DictPropEnum.Curse);

            if (ct.isOpened)
            {
                // The controller stores the chapter and switches to the sub-UI only if it is on
                // the main state.
                mSpeControl.OpenSubUI(ct);
            }
            else
            {
                OpenDesc(DictPropEnum.Curse);
            }
        }

        public void CallShaolin()
        {
            ChapterData ct = GetChapterData(DictPropEnum.Halberd);

            if (ct.isOpened)
            {
                mSpeControl.OpenSubUI(ct);
            }
            else
            {
                OpenDesc(DictPropEnum.Halberd);
            }
        }

        public void CallEmei()
        {
            ChapterData ct = GetChapterData(DictPropEnum.FemaleWarlord);

            if (ct.isOpened)
            {
                mSpeControl.OpenSubUI(ct);
            }
            else
            {
                OpenDesc(DictPropEnum.FemaleWarlord);
            }
        }

        protected override void InitUI()
        {
            // The flags are read before the coroutines start, so each animation gets the current
            // open state.
            m_IsCurseOpen = GetChapterData(DictPropEnum.Curse).isOpened;
            m_IsHalberdOpen = GetChapterData(DictPropEnum.Halberd).isOpened;
            m_IsFmOpen = GetChapterData(DictPropEnum.FemaleWarlord).isOpened;

            // Creates the object when none is assigned or the last one was destroyed, since a
            // destroyed Unity object compares equal to null.
            if (m_CurseGo == null)
            {
                m_CurseGo = CreateFlashObject(m_CurseTitle);
                m_CurseGo.transform.localPosition = m_CurseGoPos;
            }
            StartCoroutine(InitAnimation(m_CurseGo, m_CursePosition, m_IsCurseOpen));

            if (m_HalberdGo == null)
            {
                m_HalberdGo = CreateFlashObject(m_HalberdTitle);
                m_HalberdGo.transform.localPosition = m_HalberdGoPos;
            }
            StartCoroutine(InitAnimation(m_HalberdGo, m_HalberdPosition, m_IsHalberdOpen));

            if (m_FmWylzGo == null)
            {
                m_FmWylzGo = CreateFlashObject(m_FmWylzTitle);
                m_FmWylzGo.transform.localPosition = m_FmWylzGoPos;
            }
            StartCoroutine(InitAnimation(m_FmWylzGo, m_FmWylzPosition, m_IsFmOpen));

            if (m_GwzGo == null)
            {
                // The fourth effect sits under the third title and uses the third chapter's open
                // flag.
                m_GwzGo = CreateFlashObject(m_FmWylzTitle);
                m_GwzGo.transform.localPosition = m_GwzGoPos;
            }
            StartCoroutine(InitAnimation(m_GwzGo, m_GwzPosition, m_IsFmOpen));

            // Base InitUI runs after all four coroutines have started.
            base.InitUI();
        }

        protected override void DoOpen()
        {
            base.DoOpen();

            // Sets guide flag 11 only once; later opens find it already shown.
            if (!StaticData.userData.userguide.isShowed[11])
            {
                StaticData.userData.userguide.SetIsShowed(11);
            }
        }

        protected override void DoClose()
        {
            // Resources are unloaded while the components still exist, then the objects are
            // destroyed.
            m_CurseGo.GetComponent<FightingAnimation>().UnloadResource();
            m_HalberdGo.GetComponent<FightingAnimation>().UnloadResource();
            m_FmWylzGo.GetComponent<FightingAnimation>().UnloadResource();
            m_GwzGo.GetComponent<FightingAnimation>().UnloadResource();

            Destroy(m_CurseGo);
            Destroy(m_HalberdGo);
            Destroy(m_FmWylzGo);
            Destroy(m_GwzGo);

            // Guide progress is sent only when the guide data marks an update as pending.
            if (StaticData.userData.userguide.needUpdate)
            {
                GuideManager.Instance.UpdateLevelIdToServer();
            }
        }

        protected override void DestroyFlash()
        {
            // Same teardown as DoClose, followed by the base flash cleanup.
            m_CurseGo.GetComponent<FightingAnimation>().UnloadResource();
            m_HalberdGo.GetComponent<FightingAnimation>().UnloadResource();
            m_FmWylzGo.GetComponent<FightingAnimation>().UnloadResource();
            m_GwzGo.GetComponent<FightingAnimation>().UnloadResource();

            Destroy(m_CurseGo);
            Destroy(m_HalberdGo);
            Destroy(m_FmWylzGo);
            Destroy(m_GwzGo);

            base.DestroyFlash();
        }

        #endregion method
    }
}
