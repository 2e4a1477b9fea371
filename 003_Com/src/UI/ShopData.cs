/*
 * Keeps one shop's static config from DictShop and its current items, which are rebuilt from
 * server messages. Both public Refresh overloads convert the proto items and pass them to the
 * private Refresh, and the list-request overload also stores 更新信息. The private Refresh timestamps
 * the refresh and rebuilds 物品列表. SellItem and GetShopItem find items by 对象Id, and GetRandomTalk
 * picks a seller line from 对话列表.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using DictSellerTalk = Com.Cyvenex.H1.DbModel.DictSellerTalk;
using DictShop = Com.Cyvenex.H1.DbModel.DictShop;
using InstShopItem = Com.Cyvenex.H1.DbModel.InstShopItem;
using DictShopItem = Com.Cyvenex.H1.DbModel.DictShopItem;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;

namespace UI
{
	public class ShopData
	{
		public int id;
		public int 初始金币;
		public int 初始钻石;
		public int 金币递增;
		public int 钻石递增;
		public int 商铺类型;
		public long 金币更新时间;
		public string 更新信息;
		public int 更新消耗;
		public DateTime 刷新时间;
		public DateTime? 下次刷新时间;
		public int IsFresh;//刷新状态
		public List<ShopItemData> 物品列表 = new List<ShopItemData>();
		public List<DictSellerTalk> 对话列表 = new List<DictSellerTalk>();

		public ShopData(DictShop dictShop) {
			if(物品列表 == null) {
				物品列表 = new List<ShopItemData>();
			}
			物品列表.Clear();
			InitShopBaseData(dictShop);
		}

		public void Refresh(SCRefreshShop refreshShop) {
			List<InstShopItem> items = ProtoToModel.toInstShopItems(refreshShop.itmes);
			Refresh(items);
		}

		public void Refresh(SCAskShopItemList scAskShopItemList) {
			List<InstShopItem> items = ProtoToModel.toInstShopItems(scAskShopItemList.itmes);
			更新信息 = scAskShopItemList.nextAutoStr;
			Refresh(items);
		}

		private void Refresh(List<InstShopItem> instShopItems) {
			// Stamps the refresh with server time, not device time.
			刷新时间 = ServerTimerTool.mgTimeNow;
			物品列表.Clear();
			foreach(InstShopItem item in instShopItems) {
				ShopItemData shopItemData = new ShopItemData();
				shopItemData.对象Id = item.SIId;
				shopItemData.公式Id = item.GoodsId;
				shopItemData.种类Id = item.SId;
				shopItemData.价格 = item.ItemPrice;
				// Only IsSelled == 1 counts as sold. Any other value means unsold.
				shopItemData.已出售 = item.IsSelled==1;
				DictShopItem dictShopItem = DictShopItemBlo.GetShopItemById(item.GoodsId,item.SId);
				// Items with no dictionary row for this (GoodsId, SId) pair are dropped, so 物品列表
				// can be shorter than the server list.
				if(dictShopItem == null) {
					continue;
				}
				shopItemData.货币种类Id = dictShopItem.CostType;
				shopItemData.价格成本 = dictShopItem.Price;
				物品列表.Add(shopItemData);
			}
		}

		private void InitShopBaseData(DictShop dictShop) {
			id = dictShop.Sid;
			初始金币 = dictShop.InitialCoins;
			初始钻石 = dictShop.InitialMoney;
			金币递增 = dictShop.CoinWise;
			钻石递增 = dictShop.CrystalWise;
			商铺类型 = dictShop.SellerId;
			金币更新时间 = dictShop.coinUpTime;
			更新消耗=0;
			更新信息 = string.Empty;
			// 刷新时间 holds this fixed date until the first Refresh.
			刷新时间 = new DateTime(2000, 1, 1);
			下次刷新时间 = null;
			对话列表 = DictSellerTalkBlo.GetSellerTalksById(商铺类型);
		}

		/// <summary>
		/// Marks only the first item whose 对象Id matches. An unknown id changes nothing.
		/// </summary>
		public void SellItem(long id) {
			foreach(ShopItemData item in 物品列表) {
				if(item.对象Id == id) {
					item.已出售 = true;
					break;
				}
			}
		}

		public ShopItemData GetShopItem (long idObject)
		{
			foreach (ShopItemData item in 物品列表) {
				if (item.对象Id == idObject) {
					return item;
				}
			}
			return null;
		}

		public string GetRandomTalk(int type) {
			List<string> talkList = new List<string>();
			foreach(DictSellerTalk talk in 对话列表) {
				if(talk.TalkType == type) {
					talkList.Add(talk.Content);
				}
			}

			int totalCount = talkList.Count;
			if(totalCount == 0) {
				return string.Empty;
			}
			// Random.Range with int arguments excludes the upper bound, so with three lines the
			// index is 0, 1 or 2.
			int randomIndex = UnityEngine.Random.Range(0, totalCount);
			if(talkList[randomIndex] == null) {
				return string.Empty;
			}
			else {
				return talkList[randomIndex];
			}
		}
	}

	/// <summary>
	/// 商品信息。
	/// </summary>
	public class ShopItemData {
		/// <summary>
		/// Matches the server's SIId. SellItem and GetShopItem search by this value.
		/// </summary>
		public long 对象Id;

		public int 公式Id;

		public int 种类Id;

		/// <summary>
		/// 价格 comes from the server item, while 价格成本 and 货币种类Id come from the DictShopItem row.
		/// </summary>
		public int 价格;

		public bool 已出售;

		public int 货币种类Id;

		public int 价格成本;
	}

}
