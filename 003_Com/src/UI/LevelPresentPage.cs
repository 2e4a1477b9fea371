/*
 * Shows the level-reward list. Opening the page asks the server for reward data. The reply becomes
 * one LevelPresentItemData per reward, with state 0 (level not reached), 1 (claimable) or 2
 * (claimed), which is then sorted and drawn into the grid. Clicking a claimable row sends a claim
 * request; the reply credits the rewards locally, recomputes every row's state from the returned
 * string and bitmask, redraws the grid and shows a message listing what was received. Closing
 * writes two summary flags into StaticData from the final states.
 */
namespace UI
{
using UnityEngine;
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DbModel;
using NetWork.Layer;
using InstPlayerExtendsProp = Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp;

public class LevelPresentPage : Page
{
	public GameObject badge;
    public SimpleGrid m_Grid;

    public GameObject m_pfItem;

    /// <summary>
    /// Rows in display order. The server callbacks rebuild it; DoClose, Refresh and the claim
    /// callback read it.
    /// </summary>
    List<LevelPresentItemData> data_list = new List<LevelPresentItemData>();
	
	
	void Start()
    {
    }
	
	void Update()
    {
    }
	
	protected override void DoOpen()
    {
		//向后端请求等级奖励数据
		AskLevelPresentInfo();
	}
	
	protected override void DoClose()
    {
        // On close, the two static flags are rebuilt from the list: haveCanPickUpLevelReward is true if any
        // reward is claimable, and isAllLevelGiftPickUp is true only if every reward is claimed. With
        // an empty list, the first is false and the second is true.
        StaticData.haveCanPickUpLevelReward = false;
		StaticData.isAllLevelGiftPickUp = true;

        foreach (LevelPresentItemData data in data_list)
        {
            if (data.state == 1)
            {
                StaticData.haveCanPickUpLevelReward = true;
                break;
            }
        }

        foreach (LevelPresentItemData data in data_list)
        {
            if (data.state != 2)
            {
                StaticData.isAllLevelGiftPickUp = false;
                break;
            }
        }
	}
	
	/// <summary>
	/// 更新状态
	/// </summary>
	/// <param name='prop'>
	/// Property.
	/// </param>
	/// <param name='str'>
	/// String.
	/// </param>
	public void UpdateState(InstPlayerExtendsProp prop,string str)
	{
		// Claim status is a bitmask. Each entry of the '|' list is one position, and a reward's
		// bit is 2 to the power of the position where its levId appears. Example: with str
		// "10|20|30" and levId 20, v = 2; with PropNumber 3 (binary 11) that bit is set, so the
		// reward counts as claimed. A levId missing from the list gets the bit just past the last
		// position, and 0 entries never match. Each entry must parse as an integer, or
		// Convert.ToInt32 throws.
		string[] strArr = str.Split('|');
		int num = prop.PropNumber.Value;
		foreach (LevelPresentItemData data in data_list)
		{
			int index = 0;
			int v = 1;
			foreach (string strState in strArr)
			{
				int i = Convert.ToInt32(strState);
				if(i == 0)
				{
				    index += 1;
					v *= 2;
				}
				else
				{
					if(i == data.item.levId)
						break;
					index += 1;
					v *= 2;
				}
			}
            // The level check comes first, so a reward above the player's level shows as not
            // reached even if its bit is set.
            if (StaticData.userData.level < data.item.levId) {
				data.state = 0;
				continue;
			}
			int getVal = num & v;
			if(getVal > 0)	
			{
				//已领取
				data.state = 2;
			}
			else	//未领取
			{
				data.state = 1;
			}
		}
		SortLevelPresentData();
		Refresh();
	}
	
	/// <summary>
	/// 根据状态排序
	/// 可领取，不可领取，已领取
	/// </summary>
	void SortLevelPresentData()
	{
		List<LevelPresentItemData> tempAList = new List<LevelPresentItemData>();//已领取
		List<LevelPresentItemData> tempBList = new List<LevelPresentItemData>();//可领取
		List<LevelPresentItemData> tempCList = new List<LevelPresentItemData>();//不可领取
		foreach (LevelPresentItemData data in data_list)
		{
			if(data.state == 0)
			{
			    //不可领取
				tempCList.Add(data);
			}
			else if (data.state == 1) 
			{
			    //可领取
				tempBList.Add(data);
			}
			else if(data.state == 2)
			{
			    //已领取
				tempAList.Add(data);
			}
		}
		
		// Each group is sorted by ascending levId: for every i, any later entry with a smaller
		// levId is swapped into place i. Example: 30, 10, 20 becomes 10, 30, 20, then 10, 20, 30.
		for (int i = 0;i<tempAList.Count;i++) 
		{
			for (int j = i; j<tempAList.Count; j++) 
			{
				if(tempAList[i].item.levId > tempAList[j].item.levId)
				{
					LevelPresentItemData data = tempAList[i];
					tempAList[i] = tempAList[j];
					tempAList[j] = data;
				}
			}
		}
		
		for (int i = 0;i<tempBList.Count;i++) 
		{
			for (int j = i; j<tempBList.Count; j++) 
			{
				if(tempBList[i].item.levId > tempBList[j].item.levId)
				{
					LevelPresentItemData data = tempBList[i];
					tempBList[i] = tempBList[j];
					tempBList[j] = data;
				}
			}
		}


        for (int i = 0; i < tempCList.Count; i++)
        {
            for (int j = i; j < tempCList.Count; j++)
            {
                if (tempCList[i].item.levId > tempCList[j].item.levId)
                {
                    LevelPresentItemData data = tempCList[i];
                    tempCList[i] = tempCList[j];
                    tempCList[j] = data;
                }
            }
        }

		
		data_list.Clear();
		foreach (LevelPresentItemData data in tempBList) 
		{
			data_list.Add(data);
		}
		foreach (LevelPresentItemData data in tempCList) 
		{
			data_list.Add(data);
		}
		foreach (LevelPresentItemData data in tempAList) 
		{
			data_list.Add(data);
		}
	}
	
	
	/// <summary>
	/// 请求等级奖励状态
	/// </summary>
	void AskLevelPresentInfo()
	{
		CSAskLevGiftReward ask = new CSAskLevGiftReward();
		NetManager.instance.SendHttp(10198,ask,new HttpHandler(AskLevelPresentInfoCallBack),true);
	}
	
	/// <summary>
	/// 请求等级奖励回调
	/// </summary>
	void AskLevelPresentInfoCallBack(Packet packet,bool success)
	{
		// A failed request leaves data_list and the grid as they were.
		if(success)
		{
			SCAskLevGiftReward sc = (SCAskLevGiftReward)packet.Body;
			data_list.Clear();
			InstPlayerExtendsProp prop = ProtoToModel.toInstPlayerExtendsProp(sc.extProp);
			string[] arr = sc.LevGiftStr.Split('|');
			int num = prop.PropNumber.Value;
			foreach (LevGiftItem item in sc.item)
			{
				LevelPresentItemData data = new LevelPresentItemData();

				int index = 0;
				int v = 1;
				// Uses the same position-to-bit mapping as UpdateState, but here the rows are
				// created fresh from sc.item, in reply order, before sorting.
				foreach (string strState in arr)
				{
					int i = Convert.ToInt32(strState);
					if(i == 0)
					{
						index += 1;
						v *= 2;
					}
					else
					{
						if(i == item.levId)
							break;
						index += 1;
						v *= 2;
					}
				}
				
                if (StaticData.userData.level < item.levId) {
					data.state = 0;
				}
				else
				{
					int getVal = num & v;
					if(getVal > 0)	
					{
						//已领取
						data.state = 2;
					}
					else	//未领取
					{
						data.state = 1;
					}
				}
				data.item = item;
				data_list.Add(data);
			}
			
			SortLevelPresentData();
			Refresh();
		}
	}
	
	/// <summary>
	/// Refresh
	/// </summary>
	public void Refresh()
	{
		// Old rows are destroyed and dataList is emptied before new rows are added, so dataList
		// ends with one entry per data_list item.
		foreach (GameObject g in this.m_Grid.dataList)
		{
			GameObject.Destroy(g.gameObject);
		}
		this.m_Grid.dataList.Clear();

		foreach (LevelPresentItemData data in data_list)
		{
			GameObject obj = GameObject.Instantiate(this.m_pfItem) as GameObject;
			obj.transform.parent = this.m_Grid.gameObject.transform;
			obj.transform.localScale = Vector3.one;
			obj.GetComponent<LevelPresentItem>().Init(data, OnItemClick);
			this.m_Grid.AddChild(obj);
		}
	}

    void OnItemClick(GameObject obj)
    {
        // Only claimable rows send a request; not-reached and claimed rows show a popup text
        // instead.
        if (obj.GetComponent<LevelPresentItem>().getData.state == 1)
        {
            GetLevelPresent(obj.GetComponent<LevelPresentItem>().getData.item.levId);
        }
		else
		{
			BoxManager.CreatePopupTextBox(LanguageTools.GetText(4525));
		}
    }

    /// <summary>
    /// levId of the last claim sent; the claim reply uses it to find which row's rewards to credit
    /// and list. It stays -1 until a claim is sent.
    /// </summary>
    int clickLev = -1;

    //领取等级礼包
    void GetLevelPresent(int levId)
    {
        CSGetLevReward getLv = new CSGetLevReward();
        getLv.levId = levId;

        PageManager pageManager = PageManager.GetInstance();
        // The request goes out only while this page is the current page; otherwise nothing is sent
        // and clickLev keeps its old value.
        if (pageManager.CurrentPage.GetComponent<LevelPresentPage>() != null)
        {
            NetManager.instance.SendHttp(10200, getLv, new HttpHandler(GetLevelPresentCallBack),true);
            clickLev = levId;
        }
    }
	
	/// <summary>
	/// 领取礼包
	/// </summary>
	/// <param name='packet'>
	/// Packet.
	/// </param>
	/// <param name='success'>
	/// Success.
	/// </param>
	void GetLevelPresentCallBack(Packet packet,bool success)
	{
		if(success)
		{
			SCGetLevReward sc = (SCGetLevReward)packet.Body;
			InstPlayerExtendsProp prop = ProtoToModel.toInstPlayerExtendsProp(sc.extProp);
			
            List<ObjCondition> condition_list = new List<ObjCondition>();
            string str = string.Empty;
			ObjCondition condition;
            // Only the first row whose levId equals clickLev contributes. Each of its rewards
            // becomes an ObjCondition, and the known kinds also add "name x count," to str.
            foreach (LevelPresentItemData data in data_list)
            {
                if (data.item.levId == clickLev)
                {
                    foreach (LevGiftReward gift in data.item.reward)
                    {
                        condition = new ObjCondition(gift.classId, gift.objId, gift.propId, gift.valNum);
                        condition_list.Add(condition);
					    if (gift.classId == 0 && gift.propId == 1) 
				        {
							str += LanguageTools.GetText(2050) + "x" + gift.valNum.ToString() + ",";
				        }
				        else if (gift.classId == 0 && gift.propId == 2) 
				        {
					        str += LanguageTools.GetText(2051) + "x" + gift.valNum.ToString() + ",";
						}
						else if (gift.classId == 0 && gift.propId == 24) 
						{
							str += LanguageTools.GetText(4527) + "x" + gift.valNum.ToString() + ",";
						}
				        else if (gift.classId == 2) 
				        {
							UIEquipment uiEquip = UIEquipment.GetEquipById(gift.objId);
							str += uiEquip.name + "x" + gift.valNum.ToString() + ",";
				        }
                    }
                    break;
                }
            }
            // Rewards are credited before UpdateState recomputes the states, and the message is
            // shown last.
            ObjHelper.AddObject(condition_list);
			
			UpdateState(prop,sc.LevGiftStr);
			
			string val = string.Format(LanguageTools.GetText(4526), str);
			// Removes the last character of the formatted message; when the template ends with the
			// placeholder, that is the comma after the last reward.
			val = val.Substring(0, val.Length - 1);
			BoxManager.CreateMsgBox(val);
		}
	}
}
}
