/*
 * Builds one row of the level-reward list. Init receives the row's data and a click handler. It
 * replaces the reward icons with fresh copies of the Gold, Equip or SoulStone templates under
 * prefabList, then shows either the level labels or one of two buttons, depending on the row's
 * state. A click on the row passes its GameObject to the handler given to Init.
 */
namespace UI
{
	using UnityEngine;
	using System.Collections.Generic;
	using Com.Cyvenex.H1.Communication;
	
	/// <summary>
	/// 物品领取Item
	/// </summary>
	public class LevelPresentItem : MonoBehaviour
	{
		//论坛领取logo
	    public UISprite ForumLogo;
		//等级图标
		public GameObject LvIcon1;
		public GameObject LvIcon2;
		/// <summary>
		/// 可领取按钮
		/// </summary>
		public GameObject btnReceive;
		/// <summary>
		/// 已领取按钮
		/// </summary>
		public GameObject btnDone;
		
		/// <summary>
		/// 金币
		/// </summary>
		public GameObject Gold;
		/// <summary>
		/// 装备
		/// </summary>
		public GameObject Equip;
		/// <summary>
		/// 魂石
		/// </summary>
		public GameObject SoulStone;
		/// <summary>
		/// 奖励物列表
		/// </summary>
        public GameObject prefabList;

		List<GameObject> goList = new List<GameObject>();
		LevelPresentItemData data;
		
		public LevelPresentPage levelPresentPage;
		
		/// <summary>
		/// Set by Init and called by OnClick, so Init must run before the row can be clicked.
		/// </summary>
		UIEventListener.VoidDelegate clickHandler;
		
		void Start()
		{
		}
		
		void Update()
		{
		}
		
		/// <summary>
		/// Returns the data from the last Init call; the page's click handler reads it.
		/// </summary>
		public LevelPresentItemData getData 
		{
			get 
			{
				return this.data;
			}
		}
		
		/// <summary>
		/// 初始化
		/// </summary>
		/// <param name='itemData'>
		/// Item data.
		/// </param>
		public void Init(LevelPresentItemData itemData, UIEventListener.VoidDelegate cHanlder)
		{
			data = itemData;
			clickHandler = cHanlder;
			
			LevGiftItem levItem = itemData.item;
			
			int lv = levItem.levId;  
			// Icons from an earlier Init are destroyed first, so calling Init again on a reused
			// row does not stack icons.
			foreach (GameObject go in goList)
			{
				GameObject.Destroy(go);
			}
			
			goList.Clear();
			
			foreach (LevGiftReward gift in levItem.reward)
			{
			    // classId 0 with propId 1, 2 or 24 uses the Gold template with a different sprite
			    // for each. classId 2 looks up the equipment and picks the SoulStone or Equip
			    // template. Any other pair adds no icon.
			    if (gift.classId == 0 && gift.propId == 1) 
				{
				    //金币
					GameObject go = GameObject.Instantiate(Gold) as GameObject;
					go.GetComponent<PresentIcon>().InitIcon(string.Empty,"UI_yinbi",gift.valNum,LanguageTools.GetText(1013));
					goList.Add(go);
				}
				else if (gift.classId == 0 && gift.propId == 2) 
				{
				    //元宝
					GameObject go = GameObject.Instantiate(Gold) as GameObject;
					go.GetComponent<PresentIcon>().InitIcon(string.Empty,"UI_yuanbao",gift.valNum,LanguageTools.GetText(1013));
					goList.Add(go);
				}
				else if (gift.classId == 0 && gift.propId == 24) 
				{
				    //食物
					GameObject go = GameObject.Instantiate(Gold) as GameObject;
					go.GetComponent<PresentIcon>().InitIcon(string.Empty,"UI_icon_food",gift.valNum,LanguageTools.GetText(1013));
					goList.Add(go);
				}
				else if (gift.classId == 2) 
				{
				    //装备
					UIEquipment uiEquip = UIEquipment.GetEquipById(gift.objId);
					if (uiEquip.equipType == EquipmentType.SOUL_STONE)
					{
						GameObject go = GameObject.Instantiate(SoulStone) as GameObject;
						go.GetComponent<PresentIcon>().InitIcon(uiEquip.iconAtlas,uiEquip.icon,gift.valNum,uiEquip.name);
						goList.Add(go);
					}
					else
					{
						GameObject go = GameObject.Instantiate(Equip) as GameObject;
						go.GetComponent<PresentIcon>().InitIcon(uiEquip.iconAtlas,uiEquip.icon,gift.valNum,uiEquip.name);
						goList.Add(go);
					}
				}
			}
			
			//物品列表初始化
			int count = 0;
			foreach (GameObject go in goList)
			{
			    go.transform.parent = prefabList.transform;
				go.transform.localScale = Vector3.one;
				// Icons are laid out left to right, 108 units apart, starting at x = 50: the first
				// at 50, the second at 158, the third at 266, all at y = 10.
				go.transform.localPosition = new Vector3(50+count++*108,10,0);
			}
			
			if (itemData.state == 0) 
			{
			    //未达到等级
			    LvIcon1.SetActive(true);
			    LvIcon2.SetActive(true);
				btnReceive.SetActive(false);
				btnDone.SetActive(false);
				
				// The label reads current over required level; for example, player level 12 and
				// levId 20 give "12/20".
				LvIcon1.GetComponent<UILabel>().text = string.Format("{0}/{1}", StaticData.userData.level, levItem.levId);
				LvIcon2.GetComponent<UILabel>().text = string.Format(LanguageTools.GetText(4206),levItem.levId);
			}
			else if(itemData.state == 1)
			{
				//可领取
				LvIcon1.SetActive(false);
				LvIcon2.SetActive(false);
				btnReceive.SetActive(true);
				btnDone.SetActive(false);
			}
			else if(itemData.state == 2)
			{
			    //已领取
				LvIcon1.SetActive(false);
				LvIcon2.SetActive(false);
				btnReceive.SetActive(false);
				btnDone.SetActive(true);
				
				// A claimed row also turns off CellScale when the row has one.
				if (GetComponent<CellScale>() != null) 
				{
					GetComponent<CellScale>().enabled = false;
				}
			}
		}
		
		void OnClick()
		{
			clickHandler(this.gameObject);
		}
	}
}
