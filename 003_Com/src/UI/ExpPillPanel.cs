/*
 * Runs the experience-pill page: the player presses a hero tile to feed pills to it, once per
 * click or repeatedly while held, and each pill is added to a request batch counted per hero.
 * Tiles are built one per frame by a coroutine started after the show tween. Closing sends the
 * batch as request 10024; on success the pending experience is committed to each hero, the used
 * pills come off the held count and the page closes if the close button started the send.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.MessageBox;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.UI;

namespace UI
{
	public class ExpPillPanel : Page
	{
		// 进入详情
		[SerializeField]
		private TweenScale _show;
		[SerializeField]
		private TweenAlpha _fade;

		[SerializeField]
		private ExpHeroListItem mHeroListItem;
		// 武将背包
		[SerializeField]
		private UIScrollBar mScrollBar;		
		/// <summary>
		/// Seconds since the last press or vertical drag; FixedUpdate feeds pills only once it
		/// exceeds DrinkInterval, and hero tiles reset it when the list is dragged.
		/// </summary>
		public float mDelta;

		public float DrinkInterval = 0.1f;
		public bool IsDrink;
		public SimpleGrid mSimpleGrid;

		private UIHero mHero;//武将数据
		private CSAddExpToHero mSendData;//发送数据
		private List<AddExpToHeroItem> mSendDataItems;//发送数据子项
		private UIEquipment mEquipment;//经验书数据
		/// <summary>
		/// Pills used since this open, compared with haveCount so the batch never takes more than
		/// are held.
		/// </summary>
		private int mUsedExpPill;//已使用经验书数量
        private int mUsingHeroId;//正使用的武将ID

		private bool isClosing = false;// 是否处于关闭中
		private bool mInit = false;
		private bool mIsClickClose = false;//点击关闭按钮
		[SerializeField]
		private UILabel CountText;//计数器
		/// <summary>
		/// Counts fixed steps after the drink delay has passed; only every fifth step feeds a pill.
		/// </summary>
		int mTime=0;//间隔计数器
		// 所有英雄的容器
		private Dictionary<int, ExpHeroListItem> mHeroDic = new Dictionary<int, ExpHeroListItem>();

		IEnumerator _InitData()
		{
			// Destroys the tiles from the last open before new ones are built.
			foreach (GameObject go in mSimpleGrid.dataList)
			{
				Destroy(go);
			}
			mSimpleGrid.dataList.Clear();
			mHeroDic.Clear();

			// Walks every hero and keeps one tile per heroId so that reopening does not duplicate
			// them.
			IEnumerator<UIHero> _heroEnum = UIHero.mUIHeroIdDic.Values.GetEnumerator();

			UIHero temp = null;
			ExpHeroListItem tempItem = null;

			int i = 0;

			while (_heroEnum.MoveNext())
			{
				temp = _heroEnum.Current;

				if (mHeroDic.TryGetValue(temp.heroId, out tempItem))
				{
					tempItem.Init(i, temp);
				}
				else
				{
					GameObject gameObject = NGUITools.AddChild(mSimpleGrid.transform, mHeroListItem.gameObject);
					tempItem = gameObject.GetComponent<ExpHeroListItem>();
					tempItem.Init(i, temp);
					mHeroDic.Add(temp.heroId, tempItem);
				}

				tempItem.gameObject.SetActive(true);
				i++;
				// Yielding after each hero spreads tile creation over frames; each tile enters
				// dataList on the frame after it is set up.
				yield return null;
				mSimpleGrid.dataList.Add(tempItem.gameObject);
			}			
		}

		public void OnClickClose()
        {
            mIsClickClose = true;
			SendToServer();
        }

		private void CloseDelay()
		{
            if (isClosing)
			{
                return;
            }
			isClosing = true;
            foreach (GameObject go in mSimpleGrid.dataList)
            {
                Destroy(go);
            }

            mSimpleGrid.dataList.Clear();
            mHeroDic.Clear();
			_show.PlayReverse();
			_fade.PlayReverse();
			Invoke("FinishClose", _show.duration);
		}

        public void FinishClose()
        {
            isClosing = false;
            if (gameObject.activeSelf)
            {
                Close();
            }
        }

        void InitLanguage()
        {
            CountText.text = LanguageTools.GetText(1032);
        }

		public override void DoReopen()
		{
			base.DoReopen();
			// 重新打开界面 要刷新数据
			DoOpen();
		}

        void  Start()
        {
            InitLanguage();
        }

		protected override void DoOpen()
		{
			mIsClickClose = false;
            // 暗药数据
            mEquipment = StaticData.equipList_Handle[int.Parse(options["id"])];
            // Tiles are built through DelayInitData, called by name, once the show tween's
            // duration has passed.
            Invoke("DelayInitData", _show.duration);
			
			mScrollBar.scrollValue = 0;
			
			mTime=0;
			mUsedExpPill=0;
			mUsingHeroId=0;
            // haveCount is the pill count still held. When it is positive, the
            // out-of-pills notice starts hidden.
            if(mEquipment.haveCount > 0)
                CountText.gameObject.SetActive(false);
			_show.PlayForward();
			_fade.PlayForward();
		}
		
		private void OnDrag(Vector2 delta)
		{
            if (delta.y > 10)
			{
                mDelta = 0;
			}
		}

		void DelayInitData()
		{
			// The coroutine runs on the ResourceManager instance, not on this page.
			ResourceManager.GetInstance().StartCoroutine(_InitData());
		}

		protected override void  DoClose()
        {
           
        }

        /// <summary>
        /// Must run before any drink: it sets mUsingHeroId, which DrinkExpWater uses as the key
        /// into mHeroDic, and restarts the hold delay.
        /// </summary>
        public void OnPressHero(GameObject gameObject)
		{
            mDelta = 0;
			IsDrink = true;
            ExpHeroListItem item = gameObject.GetComponent<ExpHeroListItem>();
			mHero = item.HeroData;
            mUsingHeroId = mHero.heroId;
		}

		// 松开武将时停止喝药
		public void OnReleaseHero()
		{			
			IsDrink = false;
		}
		void FixedUpdate()
		{
			if(IsDrink)
			{
                // With a fixed step of 0.02 s and DrinkInterval 0.1, mDelta passes the interval
                // after six steps; after that every fifth step feeds one pill, about ten a second.
                mDelta += Time.fixedDeltaTime;
                if(mDelta>DrinkInterval)
				{
					if(++mTime%5==0)
					{
						DrinkExpWater();
					}
				}
			}
		}

		void OnChangeHero(){
			
		}
	
		/// <summary>
		/// 喝经验水回调；
		/// </summary>
		private void DrinkExpWater()
		{
			// With no pills held, or all held pills already in the batch, the out-of-pills notice
			// is shown and nothing is fed; a hero that cannot take more experience is skipped
			// without a notice.
			if (mEquipment.haveCount == 0)
			{
                CountText.gameObject.SetActive(true);
				return;
			}
            if (mEquipment.haveCount <= mUsedExpPill)
            {
                CountText.gameObject.SetActive(true);
                return;
            }
            if(!mHeroDic[mUsingHeroId].HeroCanDrinkExpWater()){
                return;
            }
			// A batch is created on the first pill after each successful send, and its item list
			// is kept in mSendDataItems for the loop below.
			if (mSendData == null)
			{
				mSendData = new CSAddExpToHero();
				mSendData.goodsId = mEquipment.equipId;
				mSendDataItems = mSendData.item;
			}

			// A hero already in the batch gets its goodsNum raised; otherwise a new item with one
			// pill is added for that hero.
			foreach (AddExpToHeroItem data in mSendDataItems)
			{
				if (data.heroId == mUsingHeroId)
				{
					data.goodsNum += 1;
                    mHeroDic[mUsingHeroId].AddExpValue(DictGoodsBlo.GetExpByGoodsId(mEquipment.equipId));
					mUsedExpPill++;
					return;
				}
			}

			// 如果没有找到
			AddExpToHeroItem item = new AddExpToHeroItem();
			item.goodsNum = 1;
			mHeroDic[mUsingHeroId].AddExpValue(DictGoodsBlo.GetExpByGoodsId(mEquipment.equipId));
			mUsedExpPill++;
			item.heroId = mUsingHeroId;
			mSendDataItems.Add(item);
		}

        void SendToServer()
        {
            // 如果没有喝的药水 则不发送接口
			if(mSendData == null)
			{
                // With nothing to send, the page closes directly when the close button started
                // this call or mInit is false.
                if (!mInit || mIsClickClose)
				{
                    CloseDelay();
				}
				return;
			}
			
			// Any item with goodsNum 0 stops the send.
			foreach(AddExpToHeroItem dataItem in mSendData.item)
			{
				if (dataItem.goodsNum == 0)
                {
                    if (!mInit || mIsClickClose)
					{
                        CloseDelay();
					}
					return;
				}
			}

            NetManager.instance.SendHttp(10024, mSendData, AddExpToHeroCallback, true);
        }
		
		void AddExpToHeroCallback(NetWork.Layer.Packet package, bool isSuccess)
		{
			if (isSuccess)
			{
                UpdateHeroLevel();
                // Used pills come off both the panel's item and the static item table entry, which
                // is floored at zero.
                mEquipment.haveCount -= mUsedExpPill;
                StaticData.equipList_Handle[mEquipment.equipId].haveCount = Mathf.Max(mEquipment.haveCount, 0);
				BagList.RefreshCurrentItem();
				mSendData = null;
				if(mIsClickClose)
                {
					mIsClickClose = false;
                    CloseDelay();
				}
				mSendDataItems = null;
			}
		}

        /// <summary>
        /// Commits each tile's pending experience to its hero through UIHero.AddHeroExp and clears
        /// it, so a later batch does not add the same experience again.
        /// </summary>
        void UpdateHeroLevel()
        {
            foreach (var item in mHeroDic)
            {

                int temp = item.Value.AddHeroExp;
                if (temp != 0)
                {
                    UIHero.GetHeroById(item.Key).AddHeroExp(temp);
                    item.Value.AddHeroExp = 0;
                }
            }
           
        }


        /// <summary>
        /// A click feeds one pill, subject to the same checks as holding.
        /// </summary>
        public void OnClickHero()
        {
            DrinkExpWater();
        }
	}
}
