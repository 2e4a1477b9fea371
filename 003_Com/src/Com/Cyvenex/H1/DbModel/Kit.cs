/*
 * Holds account and recharge-log records as plain properties over private fields, plus a tally of
 * dropped goods. PlatformAccount and PlatformRechargeLog only store and return what is set, with
 * each field starting at 0 or null. DropGoodsKit keeps the drop entries it was last given
 * alongside a goods-id-to-count dictionary. Either SetData overload clears both before refilling
 * them, and AddExtraItem adds on top of whatever tally is current. DropItemList hands out that
 * same dictionary, so readers see every later change.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UI;
using Battle;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication;
using DictCopyDrop = Com.Cyvenex.H1.DbModel.DictCopyDrop;

namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// Each property reads and writes its own private field with no checks, so assigning null clears a
/// value.
/// </summary>
public class PlatformAccount : Com.Cyvenex.H1.Communication.PlatformAccount
{
    /** 主键 */
    private System.Int64 id__=0;
    /** 账户名 */
    private string accountName__=null;
    /** 密码 */
    private string password__=null;
    /** 昵称 */
    private string nickName__=null;
    /** 邮箱 */
    private string email__=null;
    /** 角色创建时间 */
    private System.Nullable<System.Int32> accountCreatedTime__=null;
    /** 角色上一次登陆的时间 */
    private Nullable<System.Int64> lastLoginTime__=null;
    /** 游戏角色ID */
    private string gamePlayerId__=null;
    /** 玩家背包唯一ID */
    private Nullable<System.Int64> bagId__=null;
    /** 玩家充值总和 */
    private System.Nullable<long> historyRechargeGold__=null;
    /** 手机号 */
    private string mobileNo__=null;

    public System.Int64 Id
    {
        set { id__ = value; }
        get { return id__; }
    }
    public string AccountName
    {
        set { accountName__ = value; }
        get { return accountName__; }
    }
    public string Password
    {
        set { password__ = value; }
        get { return password__; }
    }
    public string NickName
    {
        set { nickName__ = value; }
        get { return nickName__; }
    }
    public string Email
    {
        set { email__ = value; }
        get { return email__; }
    }
    public System.Nullable<System.Int32> AccountCreatedTime
    {
        set { accountCreatedTime__ = value; }
        get { return accountCreatedTime__; }
    }
    public System.Nullable<System.Int64> LastLoginTime
    {
        set { lastLoginTime__ = value; }
        get { return lastLoginTime__; }
    }
    public string GamePlayerId
    {
        set { gamePlayerId__ = value; }
        get { return gamePlayerId__; }
    }
    public Nullable<System.Int64> BagId
    {
        set { bagId__ = value; }
        get { return bagId__; }
    }
    public System.Nullable<long> HistoryRechargeGold
    {
        set { historyRechargeGold__ = value; }
        get { return historyRechargeGold__; }
    }
    public string MobileNo
    {
        set { mobileNo__ = value; }
        get { return mobileNo__; }
    }
}

/// <summary>
/// Same pattern as PlatformAccount: every property is a direct read and write of its field.
/// </summary>
public class PlatformRechargeLog : Com.Cyvenex.H1.Communication.PlatformRechargeLog
{
    /** ID */
    private System.Int64 id__=0;
    /** 充值来源 */
    private System.Nullable<System.Int32> rechargeSource__=null;
    /** 充值类型 */
    private System.Nullable<System.Int32> rechargeType__=null;
    /** 描述 */
    private string description__=null;
    /** 充值时间 */
    private System.Nullable<System.Int64> rechargeTime__=null;
    /** 是否正式服 */
    private System.Nullable<System.Int32> isMainServer__=null;
    /** 充值金额 */
    private System.Nullable<double> amountOfMoney__=null;
    /** 是否小米防沉迷玩家 */
    private System.Nullable<System.Int32> miAntiFlag__=null;
    /** 渠道角色玩家ID */
    private System.Nullable<System.Int32> gamePlayerId__=null;
    /** 充值玩家AccountId */
    private string accountId__=null;
    /** 小米防沉迷玩家时，插入的生成时间 */
    private System.Nullable<System.Int64> miAntiCreateTime__=null;
    /// <summary>
    /// Unlike the fields around it, this one has no description; it is stored and returned the same
    /// way.
    /// </summary>
    private System.Nullable<System.Int64> createTime__=null;
    /** 查看是否是计算之后的月充值渠道金额的标识，即重算金额的标识 */
    private string flag__=null;
    /** 游戏中玩家的ID */
    private string playerId__=null;
    /** 获取注册的渠道 */
    private string platformType__=null;

    public System.Int64 Id
    {
        set { id__ = value; }
        get { return id__; }
    }
    public System.Nullable<System.Int32> RechargeSource
    {
        set { rechargeSource__ = value; }
        get { return rechargeSource__; }
    }
    public System.Nullable<System.Int32> RechargeType
    {
        set { rechargeType__ = value; }
        get { return rechargeType__; }
    }
    public string Description
    {
        set { description__ = value; }
        get { return description__; }
    }
    public System.Nullable<System.Int64> RechargeTime
    {
        set { rechargeTime__ = value; }
        get { return rechargeTime__; }
    }
    public System.Nullable<System.Int32> IsMainServer
    {
        set { isMainServer__ = value; }
        get { return isMainServer__; }
    }
    public System.Nullable<double> AmountOfMoney
    {
        set { amountOfMoney__ = value; }
        get { return amountOfMoney__; }
    }
    public System.Nullable<System.Int32> MiAntiFlag
    {
        set { miAntiFlag__ = value; }
        get { return miAntiFlag__; }
    }
    public System.Nullable<System.Int32> GamePlayerId
    {
        set { gamePlayerId__ = value; }
        get { return gamePlayerId__; }
    }
    public string AccountId
    {
        set { accountId__ = value; }
        get { return accountId__; }
    }
    public System.Nullable<System.Int64> MiAntiCreateTime
    {
        set { miAntiCreateTime__ = value; }
        get { return miAntiCreateTime__; }
    }
    public System.Nullable<System.Int64> CreateTime
    {
        set { createTime__ = value; }
        get { return createTime__; }
    }
    public string Flag
    {
        set { flag__ = value; }
        get { return flag__; }
    }
    public string PlayerId
    {
        set { playerId__ = value; }
        get { return playerId__; }
    }
    public string PlatformType
    {
        set { platformType__ = value; }
        get { return platformType__; }
    }
}
}

/// <summary>
/// Tallies dropped goods by id; dropList keeps the entries behind the tally only when they come
/// from the DictCopyDrop overload.
/// </summary>
public class DropGoodsKit
{
	/// <summary>
	/// Goods id to total count; DropItemList returns this very instance rather than a copy.
	/// </summary>
	Dictionary<int, int> dropDic = new Dictionary<int, int>();
	List<DictCopyDrop> dropList = new List<DictCopyDrop>();
	public DropGoodsKit()
	{
		
	}
	
	/// <summary>
	/// Counts one per entry for its GoodsId, so the entries [A, A, B] give {A: 2, B: 1}.
	/// </summary>
	public void SetData(List<DictCopyDrop> item)
	{
		dropList.Clear();
		// dropList is filled from item rather than aliased, so the caller's list can change
		// afterwards without touching it.
		dropList.AddRange(item);
		dropDic.Clear();
		foreach(DictCopyDrop g in item)
		{
			if(dropDic.ContainsKey(g.GoodsId))
			{
				dropDic[g.GoodsId] ++;
			}
			else
			{
				dropDic[g.GoodsId] = 1;
			}
		}
	}
	
	/// <summary>
	/// Returns null when no entries are stored; otherwise returns a new list of the entries whose
	/// HeroId matches, which may be empty.
	/// </summary>
	public List<DictCopyDrop> GetHeroDrops ( int heroId )
	{
		if(dropList == null || dropList.Count == 0)
		{
			return null;
		}
		List<DictCopyDrop> temp = new List<DictCopyDrop>();
		foreach(DictCopyDrop drop in dropList)
		{
			if( drop.HeroId == heroId )
			{
				temp.Add(drop);
			}
		}
		return temp;
	}
	
	/// <summary>
	/// Sums goodsNum per goodsId: items (5, 3) and (5, 2) give {5: 5}. dropList is left empty, so
	/// GetHeroDrops returns null afterwards.
	/// </summary>
	public void SetData(List<CopyDropItem> item)
	{
		dropList.Clear();
		dropDic.Clear();
		foreach(CopyDropItem g in item)
		{
			if(dropDic.ContainsKey(g.goodsId))
			{
				dropDic[g.goodsId] += g.goodsNum;
			}
			else
			{
				dropDic[g.goodsId] = g.goodsNum;
			}
		}
	}
	
	/// <summary>
	/// Adds num to the current count, or starts the count at num; a negative num lowers it.
	/// </summary>
	public void AddExtraItem(int goodId , int num)
	{
		if(dropDic.ContainsKey(goodId))
		{
			dropDic[goodId] += num;
		}
		else
		{
			dropDic[goodId] = num;
		}
	}
	
	/// <summary>
	/// Empties both collections in place, so a dictionary taken earlier from DropItemList becomes
	/// empty too.
	/// </summary>
	public void Clear()
	{
		if(dropDic != null )
		{
			dropDic.Clear();
		}
		
		if(dropList != null )
		{
			dropList.Clear();
		}
	}
	
	public Dictionary<int, int> DropItemList
	{
		get { return dropDic ; }
	}
}
