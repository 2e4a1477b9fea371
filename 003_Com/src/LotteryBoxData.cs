/*
 * Keeps one draw box's static settings from DictBoxType and its live state from PlayerBox, and
 * builds the button labels from them. The constructor reads config and costs, and Update must run
 * before the labels are built.
 */
using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using DictBoxType = Com.Cyvenex.H1.DbModel.DictBoxType;
using Com.Cyvenex.H1.Blo;
using System;
using Com.Cyvenex.H1.Communication;
using System.Collections.Generic;

public class LotteryBoxData {
	public int 抽将面板类型;
	public int 抽将消耗类型;
	public string 抽将按钮样式;
	public int 抽将多抽个数;
	public int 抽将特抽货币成本;
	public float CD时间;
	public int 抽将一次成本;
	public DateTime CD开始时间;
	public int 本周热门将领;
	public List<int> 热门将领数据;
	public int VIP等级;
	public string 抽将类型Name;
	public int 多抽倍数;
	public int 特抽剩余次数;
	public int 抽将三次限制VIP;
	public int BoxCostType;

	public LotteryBoxData(DictBoxType dictBoxType) {
		抽将面板类型 = dictBoxType.ID;
		抽将消耗类型 = (int)dictBoxType.BoxCostType;
		抽将按钮样式 = dictBoxType.InfoName;
		// ContinusCount is nullable, and .Value throws if it is null.
		抽将多抽个数 = dictBoxType.ContinusCount.Value;
		抽将特抽货币成本 = (int)dictBoxType.CoinsMoney;
		抽将类型Name = dictBoxType.BoxGetName;
		多抽倍数 = (int)dictBoxType.BroadcastMsgType;
		VIP等级 = DictVipLevelBlo.GetVepLevelById((int)dictBoxType.VIPRestrictions);
		抽将三次限制VIP = DictVipLevelBlo.GetVepLevelById((int)dictBoxType.ThreeRestrictions);
		抽将一次成本 = DictBoxCostBlo.GetCostByBoxTypeId(抽将面板类型);
		BoxCostType = DictBoxCostBlo.GetCostTypeByBoxTypeId(抽将面板类型);
	}

	public void Update(PlayerBox playerBox) {
		// FreeCD is in milliseconds, so 90000 gives 90 s. CD开始时间 is the moment the cooldown ends,
		// which is now plus FreeCD.
		CD时间 = playerBox.FreeCD / 1000f;
		CD开始时间 = ServerTimerTool.mgTimeNow.AddMilliseconds(playerBox.FreeCD);
		特抽剩余次数 = playerBox.FreeCount;
		本周热门将领 = playerBox.WeekHotHero;
		热门将领数据 = playerBox.DayHotHeros;
	}

	public string GetMoneyCountLabel() {
		// Once the cooldown is over, text 2403 shows the free draws left and 多抽倍数, or text 2401
		// shows when none are left. While it runs, text 2402 shows the remaining time.
		if(CDTimeOver()) {
			if(特抽剩余次数 > 0) {
				return string.Format(LanguageTools.GetText(2403), 特抽剩余次数, 多抽倍数);
			}
			return LanguageTools.GetText(2401);
		}

		return string.Format(LanguageTools.GetText(2402), GetCDTimeString());
	}

	public string GetGoldCountLabel() {
		if(CDTimeOver()) {
			return string.Format(LanguageTools.GetText(2403), 1, 1);
		}
		
		return string.Format(LanguageTools.GetText(2402), GetCDTimeString());
	}

	public string GetMoneyCostLabel() {
		if(CDTimeOver() && 特抽剩余次数 > 0) {
			return LanguageTools.GetText(2404);
		} else {
			return 抽将一次成本.ToString();
		}
	}

	public string GetGoldCostLabel() {
		if(CDTimeOver()) {
			return LanguageTools.GetText(2404);
		} else {
			return 抽将一次成本.ToString();
		}
	}

	public bool CDTimeOver() {
		// Before Update, CD开始时间 is DateTime's default minimum value, so this returns true.
		return ServerTimerTool.mgTimeNow >= CD开始时间;
	}

	public float GetCDTime() {
		// Returns the seconds remaining, which turn negative once the cooldown has passed.
		return (float)((CD开始时间 - ServerTimerTool.mgTimeNow).TotalMilliseconds / 1000.0);
	}

	public string GetCDTimeString() {
		TimeSpan timeSpan = CD开始时间 - ServerTimerTool.mgTimeNow;
		// From one hour up the format is hours:MM:SS, so 3725 s gives "1:02:05". Below that it is
		// MM:SS, so 125 s gives "02:05".
		if(timeSpan.TotalSeconds >= 3600) {
			return string.Format("{0}:{1:00}:{2:00}",(int)timeSpan.TotalHours,timeSpan.Minutes,timeSpan.Seconds);
		} else {
			return string.Format("{0:00}:{1:00}",timeSpan.Minutes,timeSpan.Seconds);
		}
	}
}
