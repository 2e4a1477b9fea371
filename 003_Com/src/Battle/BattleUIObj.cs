using System.Collections.Generic;
using UnityEngine;
using Com.Cyvenex.H1.DbModel;

namespace Battle
{
    /// <summary>
    /// The battle's UI root: HUD, auto button, word tip, story dialog, forward button, drop
    /// counters and the result. Its fields are bound from the battle UI's layout.
    /// </summary>
    public class BattleUIObj : MonoBehaviour
    {
        private static BattleUIObj mInstance;

        public BattleHUD mHUD;
        public AutoBattleBtn mAutoBtn;
        public WordsTip mWordTip;
        public DialogPanel mDialogPanel;
        public GameObject mBackgroundForwardBtn;
        public UILabel mMoneyLabel;
        public UILabel mDropLabel;
        public UILabel mResultLabel;
        public Color mMaskColor = Color.white;
        public int mDropMoney;
        public int mDropNumber;

        void Awake()
        {
            mInstance = this;
        }

        public static BattleUIObj GetInstance()
        {
            return mInstance;
        }

        public void EnterBattle()
        {
            gameObject.SetActive(true);
            mDropMoney = 0;
            mDropNumber = 0;
            mMaskColor = Color.white;
            mBackgroundForwardBtn.SetActive(false);
            mResultLabel.text = string.Empty;
            RefreshDrop();
            mAutoBtn.InitState(mAutoBtn.mState);
        }

        public void ExitBattle()
        {
            mBackgroundForwardBtn.SetActive(false);
            mHUD.Hide();
            gameObject.SetActive(false);
        }

        public void AddDropMoney(int money)
        {
            mDropMoney += money;
            RefreshDrop();
        }

        public void AddDropNumber(int number)
        {
            mDropNumber += number;
            RefreshDrop();
        }

        private void RefreshDrop()
        {
            mMoneyLabel.text = mDropMoney.ToString();
            mDropLabel.text = mDropNumber.ToString();
        }

        public void ShowForwordBtn()
        {
            mBackgroundForwardBtn.SetActive(true);
        }

        /// <summary>
        /// The forward button's handler: the team moves on to the next wave.
        /// </summary>
        public void OnForwardClick()
        {
            mBackgroundForwardBtn.SetActive(false);
            BattleManager.GetInstance().SwitchState(BattleStateType.FORWARD_TO_NEXT);
        }

        public void ShowResult(BattleResult result)
        {
            mHUD.Hide();
            mResultLabel.text = result.isWin ? "win " + result.star : "lose";
        }
    }

    /// <summary>
    /// The bar of hero portraits shown while fighting; a tap on a portrait asks that hero for its
    /// ultimate, and the auto button switches auto-battle and its speed here.
    /// </summary>
    public class BattleHUD : MonoBehaviour
    {
        public PortraitPanel mPortraitPanel;

        public void Show()
        {
            gameObject.SetActive(true);
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }
    }

    public class PortraitPanel : MonoBehaviour
    {
        /// <summary>
        /// One portrait per team slot, front to rear: it shows while the slot has a hero, with the
        /// hero's anger (or that he is dead), and a tap on it is OnPortraitClick of its slot.
        /// </summary>
        public GameObject[] mPortraits;

        void Awake()
        {
            for (int i = 0; i < mPortraits.Length; i++)
            {
                int index = i;
                UIEventListener.Get(mPortraits[i]).onClick = go => OnPortraitClick(index);
            }
        }

        void Update()
        {
            List<BattleCharactor> team = BattleManager.GetInstance().mPlayerCharactors;
            for (int i = 0; i < mPortraits.Length; i++)
            {
                mPortraits[i].SetActive(i < team.Count);
                if (i < team.Count)
                    mPortraits[i].GetComponent<UILabel>().text = team[i].mIsDead ? "dead" : "anger " + (int)team[i].mAnger + "/" + (int)team[i].mMaxAnger;
            }
        }

        /// <summary>
        /// Auto-battle on or off and the time scale it runs at.
        /// </summary>
        public void SetAuto(bool isAuto, float timeScale)
        {
            StaticData.WhetherAuto = isAuto;
            if (Time.timeScale > 0)
            {
                Time.timeScale = timeScale;
            }
        }

        /// <summary>
        /// A tap on the portrait of the player's index-th hero.
        /// </summary>
        public void OnPortraitClick(int index)
        {
            List<BattleCharactor> team = BattleManager.GetInstance().mPlayerCharactors;
            if (index < team.Count && !team[index].mIsDead)
            {
                team[index].mUltimateRequested = true;
            }
        }
    }

    /// <summary>
    /// The story dialog of a wave: it shows each line on a tap and calls back when the last is
    /// closed.
    /// </summary>
    public class DialogPanel : MonoBehaviour
    {
        public UILabel mText;
        private List<DictCopyLevelStory> mDialogs;
        private int mIndex;
        private EventCallback mOnClose;

        public void Show(List<DictCopyLevelStory> dialogs, EventCallback onClose)
        {
            mDialogs = dialogs;
            mOnClose = onClose;
            mIndex = 0;
            gameObject.SetActive(true);
            mText.text = mDialogs[0].CLSId.ToString();
        }

        public void OnClick()
        {
            mIndex++;
            if (mIndex < mDialogs.Count)
            {
                mText.text = mDialogs[mIndex].CLSId.ToString();
                return;
            }
            gameObject.SetActive(false);
            mOnClose();
        }
    }

    /// <summary>
    /// A floating word over a character (damage, heal, anger, dodge, resist) or the big skill
    /// word; it goes back to the pool after a second.
    /// </summary>
    public class WordsTip : MonoBehaviour
    {
        public const float SHOW_TIME = 1f;
        public UILabel mLabel;
        public string mPicName;
        public Texture2D mWord;

        public void ShowNumber(float value, bool crit, BattleCharactor target)
        {
            mLabel.text = (value > 0 ? "+" : string.Empty) + ((int)value).ToString() + (crit ? "!" : string.Empty);
            Place(target);
        }

        public void ShowAnger(float value, BattleCharactor target)
        {
            mLabel.text = "anger " + ((int)value).ToString();
            Place(target);
        }

        public void ShowPicWord(string pic, BattleCharactor target)
        {
            mPicName = pic;
            mLabel.text = string.Empty;
            Place(target);
        }

        public void ShowWord(Texture2D word)
        {
            mWord = word;
            gameObject.SetActive(true);
        }

        private void Place(BattleCharactor target)
        {
            transform.localPosition = target.GetPoint(BufferPositionType.HEAD);
            ObjectPoolManager.Unspawn(gameObject, SHOW_TIME);
        }
    }

    /// <summary>
    /// A dropped box: it flies to the coin counter and is counted there.
    /// </summary>
    public class DropKit : MonoBehaviour
    {
        public const float FLY_TIME = 0.5f;
        public int mDropTypeId;
        private Transform mTarget;

        public void SetDropData(int dropTypeId, Transform target, float x)
        {
            mDropTypeId = dropTypeId;
            mTarget = target;
            Vector3 pos = transform.localPosition;
            pos.x = x;
            transform.localPosition = pos;
            Invoke("FlyOver", FLY_TIME);
        }

        void FlyOver()
        {
            transform.localPosition = mTarget.localPosition;
            BattleManager.GetInstance().DropBoxFlyToTarget(gameObject);
        }
    }

    /// <summary>
    /// Plays a particle clip from the swf files; the clips are art and not here, so it keeps the
    /// clip's name only.
    /// </summary>
    public class UniParticalTool : MonoBehaviour
    {
        public string mClip;
        public bool mIsAutoDestroy;

        public void SetClip(string clip, bool isAutoDestroy)
        {
            mClip = clip;
            mIsAutoDestroy = isAutoDestroy;
        }
    }
}
