/*
 * Drives the page shown before a copy is entered, using the CopyData stored in
 * StaticData.dictCopyDataDic under the SubCopyID option. Opening runs InitOption, starts the
 * InitUI coroutine and calls UI.Init, so counts show at once while enemy and award cards are built
 * over later frames. Every player action reads m_CopyData: SelectHero checks attempts and
 * vitality, the sweep methods pick a count for OpenSweepPage, which pays with scrolls or confirmed
 * rubies, and ResetCopyTimes buys extra elite attempts over HTTP. CreteOptions builds the option
 * string this page parses.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using NetWork.Layer;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
	public class BattleBeforeCtrl : Page
	{
		public enum BBCCopyType
		{
			normal = 0,
			elite = 1,
			cavern = 2,
			trial = 3,
		}
		
		public BattleBeforeUI UI;
		public GameObject heroPrefab;
		public GameObject itemPrefab;

		private CopyData m_CopyData;
		//刷新副本次数
		private float refreshTime = 0;
		/// <summary>
		/// Copy id and count of the last sweep requested, kept so the ruby confirmation callback
		/// can open the same sweep; -1 until OpenSweepPage first runs.
		/// </summary>
		private int sweepCount = -1;
		private int sweepCopyId = -1;
	
		protected override void DoOpen ()
		{
			 Debug.LogWarning ("DoOpen NO");
			InitBase ();
			base.DoOpen ();
			refreshTime = 0;

			//新手引导
			if (!StaticData.userData.userguide.IsDone [0]) 
			{
				GuideManager.Instance.ShowGuide (new Vector3 (410, -240, 0), string.Empty, new Vector3 (-160f, -320f), false, true);
			}
			else
			{
				GuideManager.Instance.HideGuide();
			}

			if (StaticData.userData.userguide.needUpdate) 
			{
				GuideManager.Instance.UpdateLevelIdToServer();	
			}


		}
		
		/// <summary>
		/// Refreshes the sweep and attempt counters once a full second of frame time has built up,
		/// then restarts from zero.
		/// </summary>
		void Update ()
		{
			if (refreshTime >= 1) {
				refreshTime = 0;
				UI.RefreshSweepCount ();
				UI.RefreshLimitTimes(m_CopyData.surplusExitNum,m_CopyData.maxCount,m_CopyData.copyData.type);
			}
			refreshTime += Time.deltaTime;
		}
		
		/// <summary>
		/// InitOption must set m_CopyData before InitUIData and UI.Init read it; a failed UI.Init
		/// closes the page.
		/// </summary>
		private void InitBase ()
		{
			UI.InitLanguage();
			InitOption ();
			InitUIData ();
			if (!UI.Init (m_CopyData)) {
				Debug.LogWarning("InitBase Error");
			
				Close ();
			}
		}
		
		/// <summary>
		/// All four keys must exist, but only SubCopyID and Slid are read. Slid=1 shows the side
		/// bar, any other number hides it. A missing key or a SubCopyID absent from dictCopyDataDic
		/// closes the page; a non-numeric value makes int.Parse throw.
		/// </summary>
		private void InitOption ()
		{
			if (options.ContainsKey ("CopyType")
			    && options.ContainsKey ("CopyID")
			    && options.ContainsKey ("SubCopyID")
			    && options.ContainsKey ("Slid")) {
				int subId= int.Parse (options ["SubCopyID"]);
				bool showSiderBar=int.Parse(options["Slid"])==1;
				if(showSiderBar)
				{
					mPageManager.siderBar.Show();
				}
				else
				{
					//右侧背景图
					mPageManager.siderBar.Hide();
				}
				if (StaticData.dictCopyDataDic.ContainsKey (subId)) {
					m_CopyData = StaticData.dictCopyDataDic [subId];
				
						return;
				}
			}
			Debug.LogWarning ("InitOption Error!");
			Close ();
		}
		
		protected override void DoClose ()
		{
			
			base.DoClose ();
		}
		
		/// <summary>
		/// Rebuilds everything when a page covering this one is removed, so counts and lists match
		/// what happened on that page.
		/// </summary>
		public override void OnCoverPageRemove ()
		{
			InitBase ();
			base.OnCoverPageRemove ();
			
		}
		
		private void InitUIData ()
		{
			StartCoroutine (InitUI ());
			
		}
		
		/// <summary>
		/// The first yield defers the cleanup to the next frame, after UI.Init in InitBase. Card
		/// creation is time-sliced: once more than 33 ms pass since the last yield it waits a frame
		/// and restarts the timer, which carries over from the enemy loop into the award loop; at
		/// about 1 ms per card it yields roughly every 34 cards.
		/// </summary>
		private IEnumerator InitUI ()
		{
			Debug.LogWarning ("InitUI IE");
			yield return null; 
			UI.CleanHero ();
			UI.CleanItem ();
			yield return null; 
			DateTime now = DateTime.Now; 
			TimeSpan interval;//单帧间隔的时间差 
			for (int i =0; i < m_CopyData.enemyList.Count; i++) {
				interval = DateTime.Now - now;  
				if (interval.TotalMilliseconds > 33)  
				{  
					yield return 1;  
					//一帧之后重置起始时间  
					now = DateTime.Now;  
				}  
				GameObject go = Instantiate (heroPrefab) as GameObject;
				go.name = i.ToString ();
				UI.AddHero (go);
				BattleBeforeHero one = go.GetComponent<BattleBeforeHero> ();
				one.InitHero (m_CopyData.enemyList [i]);
			}
			
			for (int i = 0; i < m_CopyData.AwardIdList.Count; i++) {
				interval = DateTime.Now - now;  
				if (interval.TotalMilliseconds > 33)  
				{  
					yield return 1;  
					//一帧之后重置起始时间  
					now = DateTime.Now;  
				}  
				GameObject go = Instantiate (itemPrefab) as GameObject;
				go.GetComponent<BattleBeforeItem> ().InitItem (m_CopyData.AwardIdList [i]);
				go.name = i.ToString ();
				UI.AddItem (go); 
			}
		}
		
		
		
		
		/// <summary>
		/// Example: maxCount 3, surplusExitNum 2, cost 6, vit 10 opens SelectHero. When refused,
		/// missing vitality is reported first, through BuyPower if power can still be bought;
		/// otherwise the attempt limit is the cause.
		/// </summary>
		public void SelectHero ()
		{
			// A maxCount of 0 or less means no daily limit. Otherwise surplusExitNum counts attempts
			// already used, not attempts remaining.
			if ((m_CopyData.maxCount <= 0 || m_CopyData.surplusExitNum < m_CopyData.maxCount)
			    && m_CopyData.cost <= StaticData.userData.vit) {
			
				mPageManager.OpenPage ("SelectHero", SelectHeroCtrl.GetOption (m_CopyData.copyData.dictClass, m_CopyData.copyId));
				return;
			}
			if(m_CopyData.cost > StaticData.userData.vit)
			{
				if(BuyPower.CouldBuyPower())
					PageManager.GetInstance().OpenPage("BuyPower",string.Empty);
				else
					BoxManager.CreateMsgBox(LanguageTools.GetText(2013));
			}
			else
			{
				BoxManager.CreatePopupTextBox(LanguageTools.GetText(4286));
			}
		}
		
		public void SweepOnce ()
		{
			// One more sweep must not go past maxCount, e.g. 3 used of 3 is refused. A maxCount of
			// 0 means no limit.
			if (m_CopyData.surplusExitNum + 1 > m_CopyData.maxCount && m_CopyData.maxCount != 0)
			{
				BoxManager.CreatePopupTextBox(LanguageTools.GetText(4286));
				return;
			}
			OpenSweepPage (m_CopyData.copyId, 1);
		}
		
		/// <summary>
		/// Requires vipLevel of at least switchSweepTenVipLevel, else a confirm box offers the VIP
		/// page. Normal copies always request 10 sweeps; elite copies request the attempts left,
		/// e.g. maxCount 5 with 2 used gives 3. Any other class stays at 0, which is refused unless
		/// maxCount is 0.
		/// </summary>
		public void SweepTenth ()
		{
			if (StaticData.userData.vipLevel < StaticData.switchSweepTenVipLevel) {
				BoxManager.CreateMessageBoxWithCofirmAndCancelButton (string.Format (LanguageTools.GetText (4121), StaticData.switchSweepTenVipLevel), LanguageTools.GetText (4270), LanguageTools.GetText (4001), ToVIP);
				return;
			}
			// This local hides the sweepCount field; OpenSweepPage sets the field.
			int sweepCount=0;
			if(m_CopyData.copyData.dictClass==(int)DictClassEnum.NormalCopy)
			{
				sweepCount=10;
			}
			else if(m_CopyData.copyData.dictClass==(int)DictClassEnum.EliteCopy)
			{
				sweepCount=m_CopyData.maxCount-m_CopyData.surplusExitNum;
			}
			if (sweepCount <= 0 && m_CopyData.maxCount != 0)
			{
				BoxManager.CreatePopupTextBox(LanguageTools.GetText(4286));
				return;
			}
			OpenSweepPage (m_CopyData.copyId, sweepCount);
			
		}

		/// <summary>
		/// 跳转到VIP界面
		/// </summary>
		/// <param name="isConfirm">If set to <c>true</c> isConfirm.</param>
		private void ToVIP(bool isConfirm)
		{
			if (isConfirm) 
			{
				PageManager.GetInstance().OpenPage("ChargePage","type=1&istopbarshow=1&issildershow=1");
			}
			BoxManager.CleanAllBox();
		}

		/// <summary>
		/// The fields are saved first because OnConfirmCostRubySweep reads them later. With enough
		/// scrolls, vitality must cover cost times count, e.g. cost 6 and 10 sweeps need 60, before
		/// SweepResult opens; with fewer scrolls the player is asked to pay rubies.
		/// </summary>
		private void OpenSweepPage (int copyId, int count)
		{
			sweepCopyId = copyId;
			sweepCount = count;
			int scrollCount = 0;
			// Uses the count of the first SWEEP_ROULEAU item found. Without one, scrollCount stays 0
			// and any sweep asks for rubies.
			foreach (UIEquipment one in StaticData.equipList_Handle) {
				if (one.equipType == EquipmentType.SWEEP_ROULEAU) {
					scrollCount = one.haveCount;
					break;
				}
			}
			if (scrollCount >= count) 
			{
				if(StaticData.userData.vit>=StaticData.dictCopyDataDic[copyId].cost*count)
				{
					mPageManager.OpenPage ("SweepResult", SweepControl.GetOptions(copyId, count));
				}
				else
				{
					BoxManager.CreateMsgBox(LanguageTools.GetText(2013));
				}
			} else {
				BoxManager.CreateMessageBoxWithCofirmAndCancelButton (LanguageTools.GetText (2012).Replace("\\n","\n"), OnConfirmCostRubySweep);
			}
		}
		
		/// <summary>
		/// One ruby per sweep, e.g. 10 sweeps cost 10 rubies; the price is stored in
		/// StaticData.gSweepCopyRubyCost before SweepResult opens. Too few rubies leads to a prompt
		/// whose confirm goes through ToCharge.
		/// </summary>
		private void OnConfirmCostRubySweep (bool isConfirm)
		{
			if (isConfirm) {
				int rubyCost = sweepCount;
				if (StaticData.userData.ruby >= rubyCost) {
					StaticData.gSweepCopyRubyCost = rubyCost;
					mPageManager.OpenPage ("SweepResult", SweepControl.GetOptions(sweepCopyId, sweepCount));
					
					BoxManager.CleanAllBox ();
				} else {
					BoxManager.CreateMessageBoxWithCofirmAndCancelButton (LanguageTools.GetText (2207), LanguageTools.GetText (4282), LanguageTools.GetText (4001), ToCharge);
				}
			} else {
				BoxManager.CleanAllBox ();
			}
		}
		/// <summary>
		/// Like ToVIP but opens the charge page with type=0; boxes are cleared whether or not the
		/// player confirms.
		/// </summary>
		private void ToCharge(bool isConfirm)
		{
			if (isConfirm) 
			{
				PageManager.GetInstance().OpenPage("ChargePage","type=0&istopbarshow=1&issildershow=1");
			}
			BoxManager.CleanAllBox();
		}
		
		/// <summary>
		/// Checks run in order, each with its own message: elite copy, all attempts used, a VIP
		/// grant above 0, and mBuyTimes below that grant. The price shown is for the next purchase,
		/// e.g. after one reset it is the rule's price for recount 2.
		/// </summary>
		public void ResetCopyTimes ()
		{
			
			if (m_CopyData.copyData.dictClass != (int)DictClassEnum.EliteCopy) {
				BoxManager.CreateMsgBox (LanguageTools.GetText (2027));
				return;
			}
			
			if (m_CopyData.surplusExitNum < m_CopyData.maxCount) {
				BoxManager.CreateMsgBox (LanguageTools.GetText (2028));
				return;
			}
			
			int v = DictVIPDataBlo.GetVipCount (StaticData.userData.vipLevel, 0, 59);
			if (v <= 0) {
				BoxManager.CreateMsgBox (LanguageTools.GetText (2029));
				return;
			}
			
			if (m_CopyData.mBuyTimes >= v) {
				BoxManager.CreateMsgBox (LanguageTools.GetText (2030));
				return;
			}

			int recostCount = DictCopyRecostRuleBlo.GetRecostNumByRecount (m_CopyData.mBuyTimes + 1);
			string str = string.Format (LanguageTools.GetText (2025), recostCount, m_CopyData.mBuyTimes).Replace ("\\n", "\n");
			BoxManager.CreateMessageBoxWithCofirmAndCancelButton (str, BuyTimes);
			
		}
		/// <summary>
		/// Confirming sends CSResetCopyTimes for this copy; the answer arrives in
		/// ResetCopyTimesDone.
		/// </summary>
		private void BuyTimes (bool isConfirm)
		{
			if (isConfirm) {
				CSResetCopyTimes copy = new CSResetCopyTimes ();
				copy.CId = m_CopyData.copyId;
				NetManager.instance.SendHttp (10086, copy, ResetCopyTimesDone, true);
				
			} else {
				
				BoxManager.CleanAllBox ();
			}
		}
		
		/// <summary>
		/// On success the purchase count rises and used attempts return to 0, so the price looked
		/// up with the new mBuyTimes equals the one shown at confirmation. Rubies go through
		/// AddRuby; if it returns false while the balance still covers the price, they are
		/// subtracted directly. Failure of the request or of the rebuild closes the page.
		/// </summary>
		private void ResetCopyTimesDone (Packet pak, bool ok)
		{
			if (ok) {
				
				
				m_CopyData.mBuyTimes++;
				
				
				m_CopyData.surplusExitNum = 0;
				int rubyCost = DictCopyRecostRuleBlo.GetRecostNumByRecount (m_CopyData.mBuyTimes);
				bool enough = StaticData.userData.AddRuby (-rubyCost);
				if (!enough && StaticData.userData.ruby >= rubyCost) {
					StaticData.userData.ruby -= rubyCost;
				}
				
				if (!UI.Init (m_CopyData)) {
					Close ();
				}
				
			} else {
			
				Close ();
			}
		}
					
		/// <summary>
		/// Example: (elite, 5, 12, true) gives
		/// "CopyType=1&amp;CopyID=5&amp;SubCopyID=12&amp;Slid=1", the four keys InitOption
		/// requires.
		/// </summary>
		public static string CreteOptions (BBCCopyType copyType, int id, int subId,bool sl)
		{
			string one = "CopyType=" + (int)copyType;
			string two = "CopyID=" + id;
			string four = "SubCopyID=" + subId;
			string three="Slid="+(sl?1:0);
			return one + "&" + two + "&" + four+"&"+three;
		}
		
	}
	
}
