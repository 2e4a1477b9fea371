/*
 * Special-chapter page with two entries, the Dwarf chapter and the Temple chapter. InitUI creates
 * each entry's animated figure under FlashParent1 or FlashParent2 when missing, and animates it in
 * color if the chapter is opened or paused and gray if not. CallFurenmu and CallTaohuaZhen open
 * the chapter's sub UI through the controller when it is opened, or the description page
 * otherwise. The figures are unloaded and destroyed when the page closes and before BattleBefore
 * opens.
 */
using Com.Cyvenex.H1.DictEnum;
using UnityEngine;

namespace UI
{
    public class SelectTaohua : SelectSpeBase
    {
        public Transform FlashParent1;
        public Transform FlashParent2;
        public GameObject furemuFlash;
        public GameObject taohuaFlash;
        /// <summary>
        /// Hero ids for the two figures, editable in the Inspector and passed to InitAnimation.
        /// </summary>
        public int FuremuId = 27;
        public int TaohuaId = 43;

        private bool mFoldState;
        private bool mTaohuaState;

        private Vector3 FurenPos = new Vector3(-5, -72, 0);
        private Vector3 TaohuaPos = new Vector3(0, -70, 0);

        public void CallFurenmu()
        {
            ChapterData _chapter = GetChapterData(DictPropEnum.Dwarf);
            // The chapter lookup must succeed, since orderId is read straight away.
            Debug.Log(_chapter.orderId);

            if (_chapter.isOpened)
            {
                mSpeControl.OpenSubUI(_chapter);
            }
            else
            {
                OpenDesc(DictPropEnum.Dwarf);
            }
        }

        public void CallTaohuaZhen()
        {
            ChapterData _chapter = GetChapterData(DictPropEnum.Temple);
            Debug.Log(_chapter.orderId);

            if (_chapter.isOpened)
            {
                mSpeControl.OpenSubUI(_chapter);
            }
            else
            {
                OpenDesc(DictPropEnum.Temple);
            }
        }

        //初始化界面
        protected override void InitUI()
        {
            mFoldState = GetChapterData(DictPropEnum.Dwarf).isOpened;
            mTaohuaState = GetChapterData(DictPropEnum.Temple).isOpened;


            // Figures are created only when missing. After DoClose or DestroyFlash destroys them,
            // Unity's == null reports true, so the next InitUI, such as through OnCoverPageRemove
            // on return, makes new ones.
            if (furemuFlash == null)
            {
                furemuFlash = CreateFlashObject(FlashParent1);
                furemuFlash.transform.localPosition = FurenPos;
            }
            StartCoroutine(InitAnimation(furemuFlash, FuremuId, mFoldState));

            if (taohuaFlash == null)
            {
                taohuaFlash = CreateFlashObject(FlashParent2);
                taohuaFlash.transform.localPosition = TaohuaPos;
            }            
            StartCoroutine(InitAnimation(taohuaFlash, TaohuaId, mTaohuaState));

            base.InitUI();
        }

        protected override void DoOpen()
        {
            Debug.Log("spe open");
            base.DoOpen();
            // Marks guide step 9 as shown after the base open.
            if (StaticData.userData.userguide.isShowed[9] == false)
            {
                StaticData.userData.userguide.SetIsShowed(9);
            }
        }

        protected override void DoClose()
        {
            Debug.Log("spe close");
            // Animation resources are unloaded before their objects are destroyed.
            furemuFlash.GetComponent<FightingAnimation>().UnloadResource();
            taohuaFlash.GetComponent<FightingAnimation>().UnloadResource();
            Destroy(furemuFlash);
            Destroy(taohuaFlash);
            // Sends guide progress to the server only when it is flagged as needing an update.
            if (StaticData.userData.userguide.needUpdate)
            {
                GuideManager.Instance.UpdateLevelIdToServer();
            }
        }

        //销毁界面
        protected override void DestroyFlash()
        {            
            // Runs from ToSelectHero right after BattleBefore is opened.
            furemuFlash.GetComponent<FightingAnimation>().UnloadResource();
            taohuaFlash.GetComponent<FightingAnimation>().UnloadResource();
            Destroy(furemuFlash);
            Destroy(taohuaFlash);

            base.DestroyFlash();
        }
    }

}
