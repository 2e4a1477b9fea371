/*
 * Runs the hero-selection page shown before a battle and sends the chosen team to the server.
 * DoOpen reads the Class and CopyId options (the format GetOption builds), looks up copy data,
 * fills MyHeroList with gained heroes, records the battle kind in StaticData.battleLevelData and
 * adds one item per hero to selectHeroUI. Each item is marked when its id is in the team list from
 * GetCurList. That list is a StaticData camp chosen by type and copyType, so selections made
 * through SelectHero and UnSelectHero act on stored team data. BattleBeginBtn sends either an
 * arena attack or a copy battle request. Each reply seeds BattleRandom, loads opponents or drops,
 * and switches to battle, and isToSendNet blocks a second request until a failure or a cancel.
 */
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication;
using System.Collections.Generic;
using Com.Cyvenex.H1.DictEnum;
using Battle;
using Com.Cyvenex.H1.Constant;
using Com.Cyvenex.H1.Blo;
using InstPlayerHero = Com.Cyvenex.H1.DbModel.InstPlayerHero;
using InstHeroEquip = Com.Cyvenex.H1.DbModel.InstHeroEquip;
using InstHeroSkill = Com.Cyvenex.H1.DbModel.InstHeroSkill;
using DictCopyDrop = Com.Cyvenex.H1.DbModel.DictCopyDrop;

namespace UI
{
    public class SelectHeroCtrl : Page
    {
        /// <summary>
        /// The view: itemList holds every created hero item, grid the laid-out subset, and heroList
        /// is read by the guide checks in DoOpen.
        /// </summary>
        public SelectHeroUI selectHeroUI;
        /// <summary>
        /// Holds a DictClassEnum value, stored by SetBattleType; it drives GetCurList and the PvP
        /// branch in ComfirmToBattle.
        /// </summary>
        private int type;// 模式
        /// <summary>
        /// Read only by GetCurList for HeroCopy, to choose which camp the team comes from.
        /// </summary>
        private int copyType;
        /// <summary>
        /// Assigned only for non-PvP entries; its copyId and cost are used when the copy battle is
        /// requested and answered.
        /// </summary>
        private CopyData copyData;
        /// <summary>
        /// The filter that is showing. Each Show method returns early when asked for this same
        /// filter, so DoOpen resets it to none to force a rebuild.
        /// </summary>
        protected HeroUIType curType = HeroUIType.none;
        private bool isToSendNet = false;						// 是否已经向服务器发送消息

        /// <summary>
        /// Rebuilt by InitMyHeroList on each open, then turned into items by AddItemToGrid.
        /// </summary>
        public List<UIHero> MyHeroList = new List<UIHero>();		// 等待加入UI的列表

        /// <summary>
        /// Clears the grid's data list, re-adds and activates every item, then repositions, so
        /// switching back from a position filter restores all heroes.
        /// </summary>
        public void ShowAll()
        {
            if (HeroUIType.all == curType) return;
            selectHeroUI.ShowToggle(0);
            selectHeroUI.grid.dataList.Clear();
            foreach (GameObject item in selectHeroUI.itemList)
            {
				item.SetActive(true);
                selectHeroUI.grid.AddChild(item);
            }
            selectHeroUI.Reposition();
            curType = HeroUIType.all;
        }

        /// <summary>
        /// Rebuilds the grid with only items whose hero has position FRONT. Other items, and any
        /// without a SelectHeroItem, are hidden rather than destroyed, so later filters can show
        /// them again.
        /// </summary>
        public void ShowQian()
        {
            if (HeroUIType.qian == curType) return;
            selectHeroUI.ShowToggle(1);
            selectHeroUI.grid.dataList.Clear();
            foreach (GameObject item in selectHeroUI.itemList)
            {
                SelectHeroItem hero = item.GetComponent<SelectHeroItem>();
                if (hero != null && hero.HeroIs(PositionType.FRONT))
                {
                    item.SetActive(true);
                    selectHeroUI.grid.AddChild(item);
                }
                else
                {
                    item.SetActive(false);
                }
            }
            selectHeroUI.Reposition();
            curType = HeroUIType.qian;
        }

        /// <summary>
        /// Same rebuild as ShowQian, keeping MIDDLE heroes under toggle 2.
        /// </summary>
        public void ShowZhong()
        {
            if (HeroUIType.zhong == curType) return;
            selectHeroUI.ShowToggle(2);
            selectHeroUI.grid.dataList.Clear();
            foreach (GameObject item in selectHeroUI.itemList)
            {
                SelectHeroItem hero = item.GetComponent<SelectHeroItem>();
                if (hero != null && hero.HeroIs(PositionType.MIDDLE))
                {
                    item.SetActive(true);
                    selectHeroUI.grid.AddChild(item);
                }
                else
                {
                    item.SetActive(false);
                }
            }
            selectHeroUI.Reposition();
            curType = HeroUIType.zhong;
        }

        /// <summary>
        /// Same rebuild as ShowQian, keeping REAR heroes under toggle 3.
        /// </summary>
        public void ShowHou()
        {
            if (HeroUIType.hou == curType) return;
            selectHeroUI.ShowToggle(3);
            selectHeroUI.grid.dataList.Clear();
            foreach (GameObject item in selectHeroUI.itemList)
            {
                SelectHeroItem hero = item.GetComponent<SelectHeroItem>();
                if (hero != null && hero.HeroIs(PositionType.REAR))
                {
                    item.SetActive(true);
                    selectHeroUI.grid.AddChild(item);
                }
                else
                {
                    item.SetActive(false);
                }
            }
            selectHeroUI.Reposition();
            curType = HeroUIType.hou;
        }

        /// <summary>
        /// Starts a battle with the team that GetCurList returns for the current entry type.
        /// </summary>
        public void BattleBeginBtn()
        {
            // Guards against double presses. The flag is set before any request and cleared on an
            // empty team, after a cancelled ComfirmToBattle, or on a failed reply.
            if (isToSendNet)  return;
            isToSendNet = true;
            List<int> list = GetCurList();
            // An empty team only shows a popup. The flag is cleared so the button works again.
            if (list.Count == 0)
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(2021));
                isToSendNet = false;
                return;
            }
            // A confirm box appears for a team of one to four heroes when more heroes are owned
            // than picked. For example, 3 picked of 8 owned asks first, while 3 of 3 or 5 of 8
            // goes straight to ComfirmToBattle.
            if (list.Count > 0 && list.Count < 5 &&  selectHeroUI.itemList.Count > list.Count)
			{
				BoxManager.CreateMessageBoxWithCofirmAndCancelButton(LanguageTools.GetText(4284), LanguageTools.GetText(2010),LanguageTools.GetText(4001),true,ComfirmToBattle);
				// The flag stays set while the box is open, so further presses are ignored until
				// ComfirmToBattle runs.
				isToSendNet = true;
			}
			else
			{
				ComfirmToBattle(true);
			}
        }
        /// <summary>
        /// Runs after the confirm box on both OK and Cancel, and after the direct path. Boxes are
        /// cleared either way. The send flag is reset here on Cancel, and by a failed reply once a
        /// request is sent, so the button becomes usable again.
        /// </summary>
        private void ComfirmToBattle(bool isOk) 
        {
            if (isOk) 
            {
                // The camp is saved before any request, so the chosen team is stored even if the
                // reply fails.
                StaticData.SaveCamp();
                if (type == (int)DictClassEnum.PVP)
                {
                    AttackRival();
                }
				else
            	{
	                // 发通信
	                CSBeginBattle send = new CSBeginBattle();
	                send.copyId = copyData.copyId;
	                // The reply is handled by BattleBeginDone.
	                NetManager.instance.SendHttp((int)NetUrl.GS_BATTLE, send, BattleBeginDone);
				}
            }
            BoxManager.CleanAllBox();
            if (!isOk) isToSendNet = false;
        }

        // 发送消息，开始pvp
        public void AttackRival()
        {
            // Sends the current team's hero ids with the player id and StaticData.arenaRank. On a
            // PvP entry GetCurList returns pvpCamp.
            CSArenaAttack sendmsg = new CSArenaAttack();
            sendmsg.heroIds.AddRange(GetCurList());
            sendmsg.PId = StaticData.userData.playerId;
            sendmsg.rankNum = StaticData.arenaRank;

            // The reply is handled by AttackRivalCallback.
            NetManager.instance.SendHttp((int)NetUrl.GS_ARENA_ATTACK, sendmsg, AttackRivalCallback);

        }
        public void AttackRivalCallback(NetWork.Layer.Packet rev, bool success)
        {
            if (success) 
            {
                SCArenaAttack data = (SCArenaAttack)rev.Body;
                //pvp 打斗随机种子设置
                StaticData.seed = data.seed;
                // PvP gets a single randomSeed from the server, which is used for both the battle
                // and the display stream before BattleRandom is seeded.
                StaticData.battleRandomSeed= data.randomSeed;
                StaticData.displayRandomSeed= data.randomSeed;
                StaticData.seed= data.seed;
                Battle.BattleRandom.Seed(StaticData.battleRandomSeed, StaticData.displayRandomSeed);

                //对手英雄数据
                PlayerFightingObj opponent= data.playerArenReport;
                List<UIHero> pvperlist = new List<UIHero>();

                // Each opponent HeroInfo is converted to db models. A UIHero is then built from
                // the dictionary hero for its HeroId and filled with enemy data, every equip and
                // every skill.
                List<HeroInfo> herolist=opponent.heroInfos;
                foreach (var item in herolist)
                {
                   InstPlayerHero instPlayerHero=ProtoToModel.toInstPlayerHero(item.instPlayerHeros);
                   List<InstHeroEquip> InstHeroEquips= ProtoToModel.toInstHeroEquips(item.instHeroEquips);
                   List<InstHeroSkill> instHeroSkill=ProtoToModel.toInstHeroSkills(item.instHeroSkills);
                   
                   UIHero uphero=new UIHero(DictHeroDataBlo.GetDictHeroByHeroId(instPlayerHero.HeroId));
                   uphero.SetMineralEnemyData(instPlayerHero);

                   foreach (var equip in InstHeroEquips)
                   {
                            uphero.SetEquip(equip);
                   }
                    foreach (var skill in instHeroSkill)
                    {
                        uphero.SetSkill(skill);
                    }
                    // Attributes are refreshed only after all equips and skills are set on the
                    // hero.
                    uphero.RefreshHeroAttribute();
                    pvperlist.Add(uphero);

                }

                // The player's team is prepared from the same list that was sent in the request.
                StaticData.PrepairPlayerHeros(GetCurList());

                // The opponent heroes become the enemy side of the battle data.
                StaticData.battleLevelData.SetPvpData(pvperlist);
                // The arena's battle is no copy's (SetPvpData clears the copy id): no drops of one.
                StaticData.dropGoodsKit.SetData(new List<DictCopyDrop>());

                // The scene switches only on success. A failed reply clears the flag instead, so
                // the player can press again.
                ManagerController.instance.UIToBattle();
            }else
            {
                // 失败返回事情
                isToSendNet=false;
            }

        }
        private void BattleBeginDone(NetWork.Layer.Packet rev, bool success) 
        {
            if (success) 
            {
                // Unlike PvP, the copy reply carries its own drops and separate battle and display
                // seeds.
                SCBeginBattle data = (SCBeginBattle)rev.Body;
                // 体力减去
                List<DictCopyDrop> list;

                // The drops are converted here and logged, then handed to dropGoodsKit before the
                // scene switch.
                list =ProtoToModel.toDictCopyDrops(data.drops);
                // Spends one sixth of the copy's cost, rounded up. For example, a cost of 12
                // gives 2, and 13 gives 3.
                StaticData.userData.vit -= Mathf.CeilToInt(copyData.cost / 6f);
                StaticData.battleLevelData.copyId = copyData.copyId;
                StaticData.battleLevelData.copyId = copyData.copyId;
				StaticData.battleRandomSeed= data.battleRandomSeed;
				StaticData.displayRandomSeed= data.displayRandomSeed;
				StaticData.seed= data.seed;
				Battle.BattleRandom.Seed(StaticData.battleRandomSeed, StaticData.displayRandomSeed);
				Debug.Log(string.Format("drop number: {0}", list.Count));
                StaticData.PrepairPlayerHeros(GetCurList());
                // Battle data is filled from copyData after the team is prepared, and the copy id
                // stays recorded on battleLevelData.
                StaticData.battleLevelData.SetData(copyData);
                StaticData.dropGoodsKit.SetData(list);
                ManagerController.instance.UIToBattle();
            }
            else 
            {
                // 失败返回事情
				isToSendNet=false;
            }
        }

        /// <summary>
        /// Clears the old items and then runs the full open. DoOpen clears them again itself.
        /// </summary>
        public override void DoReopen()
		{
			CleanHeroItem();
			DoOpen();
		}
		
        protected override void DoOpen()
        {
            // Cleared on every open, so a reopened page accepts a press even if an earlier request
            // left it set.
            isToSendNet = false;
            CleanHeroItem();
            // int.Parse throws on a non-numeric value. This local type shadows the field until
            // SetBattleType stores it.
            int type = int.Parse(options["Class"]);
 			int copyId = int.Parse(options["CopyId"]);
			// Only non-PvP, non-Race entries read copy data. Race, which has no team list in
			// GetCurList, ends in the error branch.
			if(type != (int)DictClassEnum.PVP && type != (int)DictClassEnum.Race && StaticData.dictCopyDataDic.ContainsKey(copyId))
			{
				// The copy data is stored for the battle request, and its copyType is kept so
				// GetCurList can pick the camp.
				copyData = StaticData.dictCopyDataDic[copyId];
				copyType = StaticData.dictCopyDataDic[copyId].copyType;
			}
			else if(type != (int)DictClassEnum.PVP)
			{
				// A non-PvP entry whose copy id is missing shows an error and closes, before any
				// hero list is built.
				BoxManager.CreateMsgBox("error!");
				Close();
				return;
			}
			
            // InitMyHeroList indexes dictCopyDataDic by copyId for non-PvP, non-Race types, which
            // the check above guarantees. SetBattleType must run before AddItemToGrid, because
            // GetCurList reads the field it sets.
            InitMyHeroList(type,copyId);

            // 相应类型存到副本类型中
            SetBattleType(type);

			// 填充该Grid
			AddItemToGrid(GetCurList());
			
            // The base open runs after the items exist.
            base.DoOpen();

            // Reset so ShowAll does not return early and lays out the newly created items.
            curType = HeroUIType.none;
            ShowAll();
            selectHeroUI.ComScore();

            // First guide branch: with fewer than five heroes selected and some owned hero
            // unselected, it points at the first unselected item. Otherwise it shows a
            // fixed-position hint.
            if (!StaticData.userData.userguide.IsDone[0])
            {
                if (selectHeroUI.heroList.Count < 5 && selectHeroUI.heroList.Count < selectHeroUI.itemList.Count)
                {
                    Vector3 position = Vector3.zero;
                    string name = string.Empty;
                    bool f = false;
                    foreach (var t in selectHeroUI.itemList)
                    {
                        if (!t.GetComponent<SelectHeroItem>().isSelected)
                        { 
                            Transform parent = t.transform.parent;
                            // The item is briefly reparented under the guide root to read its
                            // localPosition in that root's space, then put back so the grid layout
                            // is unchanged.
                            t.transform.parent = GuideManager.Instance.guideRoot.transform;
                            position = t.transform.localPosition;
                            t.transform.parent = parent;
                            name = t.GetComponent<SelectHeroItem>().heroNameLabel.text;
                            f = true;
                            break;
                        }
                    }
                    if (f)
                    {
                        // The guide appears only if an unselected item was found.
                        GuideManager.Instance.ShowGuide(position, LanguageTools.GetText(1210), new Vector3(-380f, -130f, 0), false, false);
                    }
                    else
                    {
                        GuideManager.Instance.HideGuide();
                    }
                }else
                {
                    // Reached when five heroes are selected or every owned hero already is.
                    GuideManager.Instance.ShowGuide(new Vector3(460f, -260f, 0f), LanguageTools.GetText(1211), new Vector3(-380f, -130f, 0), false, false);
                }

            }
            else if(!StaticData.userData.userguide.IsDone[4]&&StaticData.userData.userguide.IsDone[0])
            {
                // Second guide branch, taken once IsDone[0] is set but IsDone[4] is not. It does
                // the same search as the first, also sets isFirstBattle, and hides the guide when
                // nothing matches.
                if (selectHeroUI.heroList.Count < 5 && selectHeroUI.heroList.Count < selectHeroUI.itemList.Count)
                {
                    Vector3 position = Vector3.zero;
                    string name = string.Empty;
                    bool f = false;
                    foreach (var t in selectHeroUI.itemList)
                    {
                        if (!t.GetComponent<SelectHeroItem>().isSelected)
                        {
                            Transform parent = t.transform.parent;
                            t.transform.parent = GuideManager.Instance.guideRoot.transform;
                            position = t.transform.localPosition;
                            t.transform.parent = parent;
                            name = t.GetComponent<SelectHeroItem>().heroNameLabel.text;
                            f = true;
                            break;
                        }
                    }
                    if (f)
                    {
                        GuideManager.Instance.ShowGuide(position, LanguageTools.GetText(1218), new Vector3(-380, -130f, 0), false, false);
                        GuideManager.Instance.isFirstBattle = true;
                    }
                    else
                    {
                        GuideManager.Instance.HideGuide();
                    }
                }
                else
                {
                    GuideManager.Instance.HideGuide();
                }

            }
            else
            {
                // Any other guide state hides the guide.
                GuideManager.Instance.HideGuide();
            }

        }
        // 初始化所有英雄的列表
        private void InitMyHeroList(int type, int copyId)
        {
            // Keeps only heroes with isGain. PvP and Race list all of them. For other entries, a
            // copy whose copyId equals DictKaiMenPK.Flame lists none, and every other copy lists
            // all.
            MyHeroList.Clear();

            foreach (UIHero hero in StaticData.heroList_Handle)
            {
                if (hero.isGain)
                {
                    if (type == (int)DictClassEnum.PVP || type == (int)DictClassEnum.Race)
                    {
                        MyHeroList.Add(hero);
                    }
                    //英雄副本只要不是火神试练战
                    else if (!(StaticData.dictCopyDataDic[copyId].copyId ==
                        (int)DictKaiMenPK.Flame))
                    {
                        MyHeroList.Add(hero);
                    }
                }
            }
        }

        // 根据入口类型设置livocBattle相应数据
        private void SetBattleType(int type)
        {
            // Stores the entry type and maps it to a CopyType. Race and any unlisted value fall to
            // LEVEL.
            this.type = type;
            DictClassEnum dictType = (DictClassEnum)this.type;
            switch (dictType)
            {
                case DictClassEnum.NormalCopy:
                    StaticData.battleLevelData.副本类型 = CopyType.LEVEL;
                    break;
                case DictClassEnum.EliteCopy:
                    StaticData.battleLevelData.副本类型 = CopyType.ELITE;
                    break;
                case DictClassEnum.PVP:
                    StaticData.battleLevelData.副本类型 = CopyType.PVP;
                    break;
                case DictClassEnum.TimeCopy:
                    StaticData.battleLevelData.副本类型 = CopyType.CAVERN;
                    break;
                case DictClassEnum.HeroCopy:
                    StaticData.battleLevelData.副本类型 = CopyType.TRIAL;
                    break;
                case DictClassEnum.LongCopy:
                    StaticData.battleLevelData.副本类型 = CopyType.CRUSADE;
                    break;
                case DictClassEnum.Mineral:
                    StaticData.battleLevelData.副本类型 = CopyType.TREASURE;
                    break;
                default:
                    StaticData.battleLevelData.副本类型 = CopyType.LEVEL;
                    break;
            }
            
        }
        
        // 将获得的英雄列表进行填充
		protected void AddItemToGrid(List<int> listSelected) {
			// Each hero is added with a selected mark when its heroId is in the team list, so the
			// list must not be null. The items are sorted once after all are added.
			foreach (UIHero hero in MyHeroList) {
				selectHeroUI.AddHero(hero, listSelected.Contains(hero.heroId));
			}
			// 再进行排序
			selectHeroUI.SortListGoAfterAdd();
		}

        // 将显示的英雄列表Destroy
		protected void CleanHeroItem()
		{
			selectHeroUI.CleanAllItem();
		}
		
        /// <summary>
        /// Returns false when the entry type has no team list. GetCurList returns a stored
        /// StaticData list, so both calls give the same object.
        /// </summary>
        public bool SelectHero(UIHero hero)
        {
            if(GetCurList() != null)
            {
                return SubSelectHero(hero, GetCurList());
            }
            return false;
        }

        // 已选库存中，添加某个英雄
        protected bool SubSelectHero(UIHero hero, List<int> listSelected)
        {
            // 检查上阵英雄个数是否可以加入
            if (listSelected.Count >= 5)
            {
                // The team is capped at five. For example, with five ids stored, a sixth click
                // returns false and SelectHeroItem.OnClick clears its own mark.
                return false;
            }
			
			selectHeroUI.AddHero(hero, listSelected);
			
            return true;
        }

        // 一个英雄离开阵型
        public void UnSelectHero(UIHero hero)
        {
            // The hero's id is removed from the stored team before the view is told. An id not in
            // the list is left as is, because List.Remove then does nothing.
            SubUnSelectHero(hero, GetCurList());
        }

        // 一个英雄离开阵型
        protected void SubUnSelectHero(UIHero hero, List<int> listSelected)
        {
            // 检查是否之前上阵有这英雄
            listSelected.Remove(hero.heroId);
			
			// 从divergeScrollView中删除
			selectHeroUI.DeleteHero(hero, listSelected);
		}

        // 配置入口参数
        public static string GetOption(int type, int index) {
			// Builds the entry string that DoOpen reads back by key. For example, GetOption(2,
			// 1001) gives "Class=2&CopyId=1001".
			string str1 = "Class=" + type;
			string str2 = "&CopyId=" + index;
				
			return str1 + str2;
        }

        // 当前操纵的队列
        protected virtual List<int> GetCurList()
        {
            // Normal, elite and time copies share normalCamp. HeroCopy picks a camp by copyType,
            // PvP uses pvpCamp, and LongCopy and other types get null. The lists are static, so
            // edits last beyond this page.
            DictClassEnum dictType = (DictClassEnum)this.type;
            switch (dictType)
            {
                case DictClassEnum.NormalCopy: // 正常副本
                case DictClassEnum.EliteCopy: // 精英副本
                case DictClassEnum.TimeCopy: // 离线矿山
                    return StaticData.normalCamp;
                case DictClassEnum.HeroCopy:  // 武神殿
                    if (copyType == (int)DictCopyType.Shinto)
                    {
                        return StaticData.magicCamp;
                    }
                    else if (copyType == (int)DictCopyType.Budo)
                    {
                        return StaticData.physicsCamp;
                    }
                    else if(copyType==(int)DictCopyType.Budo1)
                    {
                        return StaticData.girlCamp;
                    }
                    // Any other HeroCopy copyType has no camp.
                    return null;
                case DictClassEnum.PVP: // 武道会
                    return StaticData.pvpCamp;
                case DictClassEnum.LongCopy: // 门     
                    return null;
                default:
                    return null;
            }
            
        }

        #region 定义

        /// <summary>
        /// Herosytype类型.
        /// </summary>
        public enum HeroUIType
        {
            /// <summary>
            /// 无.
            /// </summary>
            none,

            /// <summary>
            /// 全部.
            /// </summary>
            all,

            /// <summary>
            /// 前排.
            /// </summary>
            qian,

            /// <summary>
            /// 中排.
            /// </summary>
            zhong,

            /// <summary>
            /// 后排.
            /// </summary>
            hou,
        }

        #endregion



    }
}
