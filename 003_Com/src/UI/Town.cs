/*
 * Runs the main town screen. It shows the player's name, level and force sprite, decides which
 * feature buildings are visible, and turns button clicks into page opens or "not open yet"
 * messages. Start and DoOpen run the guide, the red-point query, the Singapore channel check and
 * the App Store audit check. OnEnable sets each button in mAllbtn by its GameObject name, and
 * Update polls StaticData every frame to toggle the shop, sign-in, lottery and mail objects. Most
 * click handlers test StaticData.isModuleOpen for one module; when it is closed they fill message
 * 4134 from a module record picked by a fixed index into StaticData.allSystemModule.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using NetWork.Layer;

namespace UI
{
    public class Town : Page
    {
        /// <summary>
        /// Label that shows the player level; it is written only from Update, and only when the
        /// cached mPlayerCurrentLevel changes.
        /// </summary>
        public UILabel mLabelPlayerLevel;
        public UILabel mLabelPlayerName;
        public UISprite mFightValueSp;

        /// <summary>
        /// Level last written to mLabelPlayerLevel; Update compares it with
        /// StaticData.userData.level so the label is rewritten only on a change.
        /// </summary>
        public int mPlayerCurrentLevel;
        /// <summary>
        /// Its UIPanel gets the town's minimum touch area in Start, sized from
        /// ScreenAdjust.TownBottomBar.
        /// </summary>
        public GameObject mPlayerUI;
        public GameObject mSignIn;
        public GameObject mLottery;
        public GameObject mMail;

        public GameObject mShopNormal;
        public GameObject mShopGoblin;
        public GameObject mShopForce;
        public GameObject mShopBlackMarket;
        /// <summary>
        /// This button is kept only when the PP addition check in Start passes; otherwise Start
        /// destroys it and sets this field to null.
        /// </summary>
        public GameObject JpPPbtn;
        /// <summary>
        /// Only SingaporeDoOpen changes this object's visibility.
        /// </summary>
        public GameObject mDugTime;

        public UIRoot mUIRoot;

        /// <summary>
        /// Starts empty, so the first Update writes any non-empty player name into
        /// mLabelPlayerName.
        /// </summary>
        public string mPlayerCurrentName = string.Empty;

        /// <summary>
        /// OnEnable matches these buttons by GameObject name, but AppstoreAudit reaches element 6
        /// by position, so the list order matters as well as the names.
        /// </summary>
        public List<GameObject> mAllbtn = new List<GameObject>();

        #region UI事件

        /// <summary>
        /// Unity calls Start after the first OnEnable, so the AppstoreAudit call at the end
        /// overrides the state OnEnable gave mAllbtn[6]. The task list request passes a null
        /// callback.
        /// </summary>
        public void Start()
        {
            //新手指导
            GuideManager.Instance.ActionGuide();

            RedPointDisplay.InquiryDisplayRedPoint();
            UI.UITask.AskTaskList(null);

            //主城最小操作区域
            UIPanel mtownbtnpanel = mPlayerUI.GetComponent<UIPanel>();
            mtownbtnpanel.SetRect(0, 0, ScreenAdjust.TownBottomBar.x + 4, ScreenAdjust.TownBottomBar.y);
            //判断是否是pp的越狱版本
            if (
                StaticData._playerInfo.PlayerAddition.AdditionInfo.AdditionValueType == (int)AdvanceCardType.PP &&
                StaticData.JailPieceToken != null &&
                StaticData.JailPieceToken != string.Empty
                )
            {
                //开启日本渠道的buttun通道
                JpPPbtn.SetActive(true);
            }
            else
            {
                //不满足条件 去掉button,释放引用
                GameObject.Destroy(JpPPbtn);
                // After this line JpPPbtn stays null for the rest of the page's life, so any later
                // code that touches it has to test for null first.
                JpPPbtn = null;
            }
            //按需显示新加坡渠道终端
            SingaporeDoOpen();
            //屏蔽特定功能AppStore审核评价对象
            AppstoreAudit();
        }

        /// <summary>
        /// Page override. Unlike Start, it first hides mShopNormal, and it skips the task-list
        /// request, the panel sizing and the PP button check.
        /// </summary>
        protected override void DoOpen()
        {
            //新手指导
            GuideManager.Instance.ActionGuide();

            HidddenRedPoint();
            RedPointDisplay.InquiryDisplayRedPoint();

            //按需显示新加坡渠道终端
            SingaporeDoOpen();
            //屏蔽特定功能AppStore审核评价对象
            AppstoreAudit();
        }

        //开启新手指导
        private void OpenGuide()
        {

        }

        //屏蔽日本界面红点
        private void HidddenRedPoint()
        {
            // The hide holds only while StaticData.IsOpenNrShop is false; when the flag is true,
            // the next Update turns mShopNormal back on.
            mShopNormal.SetActive(false);
        }

        /// <summary>
        /// Polls shared StaticData every frame instead of waiting for events. Each pair of tests
        /// compares activeSelf with a flag, so SetActive runs only when the state has to change.
        /// </summary>
        public void Update()
        {
            // Name and level are cached in fields so the labels are reassigned only when the
            // values differ, not on every frame.
            if (mPlayerCurrentName != StaticData.userData.name)
            {
                mPlayerCurrentName = StaticData.userData.name;
                mLabelPlayerName.text = mPlayerCurrentName;
            }
            if (mPlayerCurrentLevel != StaticData.userData.level)
            {
                mPlayerCurrentLevel = StaticData.userData.level;
                mLabelPlayerLevel.text = mPlayerCurrentLevel.ToString();
            }
            // The force value is used directly as a sprite name, and the sprite is swapped only
            // when that name changes.
            if (mFightValueSp.spriteName != StaticData._playerInfo.Force)
            {
                mFightValueSp.spriteName = StaticData._playerInfo.Force;
            }

            // Visibility of mShopNormal follows StaticData.IsOpenNrShop in both directions, so
            // HidddenRedPoint's hide is undone here whenever the flag is set.
            if (mShopNormal.activeSelf == false && StaticData.IsOpenNrShop)
            {
                mShopNormal.SetActive(true);
            }
            if (mShopNormal.activeSelf == true && StaticData.IsOpenNrShop == false)
            {
                mShopNormal.SetActive(false);
            }

            // CanSignIn can run twice in one frame, once for each test, and each call reads the
            // sign tables again.
            if (mSignIn.activeSelf == true && CanSignIn() == false)
            {
                mSignIn.SetActive(false);
            }
            if (mSignIn.activeSelf == false && CanSignIn() == true)
            {
                mSignIn.SetActive(true);
            }

            // mShopForce follows OpenQiZhenGe, mShopBlackMarket follows OpenBlackMarket, and
            // mShopGoblin follows OpenMysterious, each both ways.
            if (mShopForce.activeSelf == false && StaticData.OpenQiZhenGe)
            {
                mShopForce.SetActive(true);
            }

            if (mShopForce.activeSelf == true && StaticData.OpenQiZhenGe == false)
            {
                mShopForce.SetActive(false);
            }
            if (mShopBlackMarket.activeSelf == true && StaticData.OpenBlackMarket == false)
            {
                mShopBlackMarket.SetActive(false);
            }
            if (mShopBlackMarket.activeSelf == false && StaticData.OpenBlackMarket)
            {
                mShopBlackMarket.SetActive(true);
            }
            if (mShopGoblin.activeSelf == true && StaticData.OpenMysterious == false)
            {
                mShopGoblin.SetActive(false);
            }
            if (mShopGoblin.activeSelf == false && StaticData.OpenMysterious)
            {
                mShopGoblin.SetActive(true);
            }
            // The lottery object works the other way round: it is hidden while IsXianShiOpen is
            // true and shown while it is false.
            if (mLottery.activeSelf == true && StaticData.IsXianShiOpen)
            {
                mLottery.SetActive(false);
            }
            if (mLottery.activeSelf == false && StaticData.IsXianShiOpen == false)
            {
                mLottery.SetActive(true);
            }
            if (StaticData._playerInfo.Mail > 0)
            {
                mMail.SetActive(false);
            }
            else
            {
                mMail.SetActive(true);
            }

            //屏蔽特定功能AppStore审核评价对象
            if (AppStoreCtrl.IsAppStoreAudit == true)
            {
                // These lines come after the lottery and mail tests, so during App Store audit
                // both objects end every frame hidden, whatever was decided above.
                mLottery.SetActive(false);
                mMail.SetActive(false);
            }
        }
        #endregion

        #region 功能开启判断
        /// <summary>
        /// Returns true for signState 0, and false for 2 or for any value other than 0, 1 and 2.
        /// For 1 it needs a non-zero VIP level that reaches the VIP level looked up for the current
        /// sign entry, and that required level must itself be above 0. Example: vipLevel 3 with a
        /// required level of 2 gives true; vipLevel 3 with a required level of 0, or vipLevel 0,
        /// gives false.
        /// </summary>
        public bool CanSignIn()
        {
            if (StaticData.signState == 2)
            {
                return false;
            }
            if (StaticData.signState == 1)
            {
                // With signState 1, StaticData.signTimes must be a valid index into
                // StaticData.sign. The VIP lookup runs twice, once for the comparison and once for
                // the above-zero test.
                if (StaticData.userData.vipLevel != 0 && StaticData.userData.vipLevel >= Com.Cyvenex.H1.Blo.DictVIPDataBlo.GetVIPLevelById(StaticData.sign[StaticData.signTimes].vipLevelId) && Com.Cyvenex.H1.Blo.DictVIPDataBlo.GetVIPLevelById(StaticData.sign[StaticData.signTimes].vipLevelId) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (StaticData.signState == 0)
            {
                return true;
            }
            return false;

        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// The module record taken at index 8 only fills the two placeholders of text 4134. The
        /// open test uses the LONG_COPY enum, so the index and the enum have to name the same
        /// module. When the module is open, an expedition info request is sent instead of a page
        /// being opened here.
        /// </summary>
        public void OnOpenCrusade()
        {
            Debug.Log("Crusade");
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[8];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.LONG_COPY))
            {
                ExpeditionInfo.AskExpeditionInfo();
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }
        }

        public void OnEnchantBtn()
        {
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[7];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.ENCHANT))
            {
                // Opens the enchant page with no option string; the record at index 7 is used only
                // for the refusal text.
                mPageManager.OpenPage("EnchantPage", string.Empty);
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }
        }

        /// <summary>
        /// 打开常规战役
        /// </summary>
        public void OnBattleBtn()
        {
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[2];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.COPY))
            {
                // The campaign page gets SelectMap's default option; the record at index 2 is used
                // only for the refusal text.
                mPageManager.OpenPage("SelectMap2", SelectMap.GetOptionDefault());
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }
        }

        /// <summary>
        /// 打开时光战役
        /// </summary>
        public void OnSgzxBattleBtn()
        {
            Debug.Log("SgzxBattle");
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[4];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.TIME_COPY))
            {
                // This page and the hero-trial page both take SelectSpeBase.GetDefault() as their
                // option.
                mPageManager.OpenPage("SelectTaohua", SelectSpeBase.GetDefault());
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }
        }

        /// <summary>
        /// 打开英雄试炼
        /// </summary>
        public void OnYxslBattleBtn()
        {
            Debug.Log("YxslBattle");
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[6];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.HERO_COPY))
            {
                // Same flow as OnSgzxBattleBtn, but with HERO_COPY and the record at index 6.
                mPageManager.OpenPage("SelectZongmen", SelectSpeBase.GetDefault());
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }
        }

        public void OnMailBtn()
        {
            Debug.Log("Open Mail !!");
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[3];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.MAIL))
            {
                // MailBox opens with no option; the record at index 3 supplies the refusal text.
                mPageManager.OpenPage("MailBox", string.Empty);
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }
        }

        public void ShowPulish()
        {

        }

        public void OnNormalShop()
        {
            Debug.Log("Open Shop !!");
            // Stays false unless the guide limit entry passes both tests below, so a null entry
            // leads to message 1256.
            bool canOpenShop = false;
            // Shop access depends on the guide limit entry (2, 8). It only opens if that entry has
            // ClassId 3 and its linked copy is new or passed. A null entry, or any other type,
            // shows message 1256.
            Com.Cyvenex.H1.DbModel.DictUserGuideLimit limitData = Com.Cyvenex.H1.Blo.DictUserGuideBlo.GetUserGuideLimit(2, 8);
            // limitData.ObjId must be a key in StaticData.dictCopyDataDic; the dictionary indexer
            // throws KeyNotFoundException for a missing key.
            if (limitData != null && limitData.ClassId == 3)
            {
                //获取第一关的数据
                if (StaticData.dictCopyDataDic[limitData.ObjId].subType == SubCopyType.NORMAL_COPY_NEW || StaticData.dictCopyDataDic[limitData.ObjId].subType == SubCopyType.NORMAL_COPY_PASS)
                {
                    canOpenShop = true;
                }
            }
            if (!canOpenShop)
            {
                BoxManager.CreateMsgBox(LanguageTools.GetText(1256));
            }
            else
            {
                // The normal shop opens with the option built for shop id 10. No module test is
                // made here, only the guide limit test above.
                mPageManager.OpenPage("Shop_Normal", ShopBase.GetOption(10));
            }

        }

        public void OnOpenSignIn()
        {
            Debug.Log("Open Sign In");
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[13];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SIGN))
            {
                mPageManager.OpenPage("SignIn", string.Empty);
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }
        }

        public void OnOpenPvp()
        {
            Debug.Log("On Open Pvp");
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[0];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.ARENA))
            {
                mPageManager.OpenPage("Pvp", string.Empty);
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }
        }

        public void OnLottery()
        {
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[1];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.LOTTERY))
            {
                mPageManager.OpenPage("LotteryUI", string.Empty);
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }
        }

        public void OnLogin()
        {
        }

        /// <summary>
        /// Settings, first recharge and level present open their pages without any module test.
        /// </summary>
        public void OnOpenSetting()
        {
            mPageManager.OpenPage("UserSetting", string.Empty);
        }

        /// <summary>
        /// Uses PageManager.GetInstance() where the other handlers use the inherited mPageManager.
        /// </summary>
        public void OnFirstRecharge()
        {
            //打开起始界面
            PageManager.GetInstance().OpenPage("FirstChargePage", string.Empty);
        }

        public void OnRecharge()
        {
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[14];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.RECHARGE))
            {
                // The charge page gets a query-style option string with type 0 and the slider and
                // top bar flags both set to 1; the record at index 14 is used only for the refusal
                // text.
                mPageManager.OpenPage("ChargePage", "type=0&issildershow=1&istopbarshow=1");
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }
        }

        public void OnOpenGumu()
        {
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[10];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.MINE))
            {
                mPageManager.OpenPage("Gumu", string.Empty);
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }
        }

        /// <summary>
        /// For the union module, GroupPage does not open here. It opens later from
        /// AskMyUnionInfoCallBack, after the server reply has filled StaticData.unionData.
        /// </summary>
        public void OnOpenMenpai()
        {
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[9];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.GROUP))
            {
                UnionData.AskMyUnionInfo(new HttpHandler(AskMyUnionInfoCallBack));
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }

        }

        /// <summary>
        /// Static HTTP callback. A failed reply does nothing, so no page opens and the union data
        /// is left unchanged.
        /// </summary>
        public static void AskMyUnionInfoCallBack(Packet msg, bool issuccess)
        {
            if (issuccess)
            {
                //是否有工会
                Com.Cyvenex.H1.Communication.SCAskUnionInfo packet = (Com.Cyvenex.H1.Communication.SCAskUnionInfo)msg.Body;
                Com.Cyvenex.H1.DbModel.InstUnionPlayer myUnion = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstUnionPlayer(packet.myUnionPlayer);

                // Stores the converted time from the player's union record before the union data
                // is replaced below.
                StaticData.unionData.WorshipGetTime = ServerTimerTool.Java2CSTime(myUnion.iam);

                // Convert.ToInt32(true) is 1, so only isHaveUion == 1 picks unionShow; 0 or any
                // other value picks noUnionShow.
                if (packet.isHaveUion == Convert.ToInt32(true))
                {
                    StaticData.unionData.SetUnionData(packet.unionShow);

                }
                else
                {
                    StaticData.unionData.SetUnionData(packet.noUnionShow);
                }
                // worshipStr is expected as "amount|flag". For example, "120|1" sets totalWorship
                // to 120 and isWorship to true. Both parts must exist: a string with no '|' leaves
                // alltemp one entry long.
                string[] alltemp = packet.worshipStr.Split('|');
                int money = System.Convert.ToInt32(alltemp[0]);
                // Only the exact text "0" counts as false; any other flag text counts as true.
                bool isWorship = alltemp[1] == "0" ? false : true;
                StaticData.unionData.totalWorship = money;
                StaticData.unionData.isWorship = isWorship;
                UI.PageManager.GetInstance().OpenPage("GroupPage", string.Empty);
            }
        }

        /// <summary>
        /// Shop 15 can open without the module when its timer is still running, meaning
        /// 下次刷新时间 is set and later than server now. The same test drives the "qizhenge"
        /// button in OnEnable.
        /// </summary>
        public void OnOpenQiZhenGe()
        {
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[12];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SHOP_LEVEL3)
                || (StaticData.shops.ContainsKey(15)
                && StaticData.shops[15].下次刷新时间 != null
                && ServerTimerTool.mgTimeNow < StaticData.shops[15].下次刷新时间))
            {
                // Opens the Shop_BlackMarket page with shop 15's option. The refusal text uses the
                // record at index 12.
                mPageManager.OpenPage("Shop_BlackMarket", ShopBase.GetOption(15));
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }

        }

        public void OnOpenMysterious()
        {
            Debug.Log("神秘商人");
            //遍历功能查询是否开启
            Com.Cyvenex.H1.DbModel.DictModule myModule = StaticData.allSystemModule[11];
            //功能开启
            if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SHOP_LEVEL2)
                || (StaticData.shops.ContainsKey(14)
                && StaticData.shops[14].下次刷新时间 != null
                && ServerTimerTool.mgTimeNow < StaticData.shops[14].下次刷新时间))
            {
                // Mirrors OnOpenQiZhenGe for shop 14: it opens when SHOP_LEVEL2 is open or while
                // shop 14's next refresh time is still ahead of the server clock.
                mPageManager.OpenPage("Shop_Goblin", ShopBase.GetOption(14));
            }
            //功能未开启
            else
            {
                BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), myModule.ModuleName, myModule.OpenMsg));
            }
        }

        public void OnOpenLevelPresent()
        {
            mPageManager.OpenPage("LevelPresentPage", string.Empty);
        }
        #endregion

        #region 生命周期
        /// <summary>
        /// Runs each time the town object becomes active. Buttons are shown by
        /// StaticData.isModuleShow, while the click handlers test isModuleOpen, so a visible button
        /// can still answer with the not-open message. Buttons whose names are not listed keep
        /// their current state.
        /// </summary>
        public void OnEnable()
        {
            // Scales uniformly against a 720 reference width; for example, a STANDARD_WIDTH of
            // 1080 gives a scale of 1.5 on every axis.
            float scaleValue = ScreenAdjust.STANDARD_WIDTH / 720f;
            this.transform.localScale = new Vector3(scaleValue, scaleValue, scaleValue);

            //功能开启检测
            foreach (GameObject btn in mAllbtn)
            {
                // Matching is by exact GameObject name, so renaming a button in the scene takes it
                // out of this check.
                switch (btn.name)
                {
                    case "feige":
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.MAIL));
                        break;
                    case "gumu":
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.MINE));
                        break;
                    case "huanshanlunjian":
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.ARENA));
                        break;
                    case "jianghu":
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.COPY));
                        break;
                    case "jinglian":
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.ENCHANT));
                        break;
                    case "juxianzhuang":
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.LOTTERY));
                        break;
                    case "menpai":
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.GROUP));
                        break;
                    case "qizhenge":
                        // Also shown while shop 15's timer runs, which is the same test
                        // OnOpenQiZhenGe uses to let the click through.
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SHOP_LEVEL3) ||
                                (StaticData.shops.ContainsKey(15)
                                && StaticData.shops[15].下次刷新时间 != null
                                && ServerTimerTool.mgTimeNow < StaticData.shops[15].下次刷新时间));
                        break;
                    case "shangdian":
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SHOP_LEVEL1));
                        break;
                    case "shenmishangdian":
                        // Also shown while shop 14's timer runs, matching the test in
                        // OnOpenMysterious.
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SHOP_LEVEL2) ||
                                (StaticData.shops.ContainsKey(14)
                                && StaticData.shops[14].下次刷新时间 != null
                                && ServerTimerTool.mgTimeNow < StaticData.shops[14].下次刷新时间));
                        break;
                    case "taohuadao":
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.TIME_COPY));
                        break;
                    case "zongmenjindi":
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.HERO_COPY));
                        break;
                    case "xuezhanwulin":
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.LONG_COPY));
                        break;
                    case "chongzhi":
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.RECHARGE));
                        break;
                    case "qiandao":
                        btn.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SIGN));
                        break;
                    default:
                        break;
                }
            }
        }

        void OnDisable()
        {
        }

        #endregion

        #region 新加坡特定艺术资源及功能解决方案

        //新加坡特定功能界面实现
        void SingaporeDoOpen()
        {
            // mDugTime is shown only on the Singapore platform and only outside App Store audit;
            // every other case hides it.
            if (SDKTools.platformId == (int)SDKType.Singapore && AppStoreCtrl.IsAppStoreAudit == false)
            {
                mDugTime.SetActive(true);
            }
            else
            {
                mDugTime.SetActive(false);
            }
        }
        //新加坡游戏客户支持方法
        public void SingaporeFunc()
        {

        }
        #endregion


        #region AppStore审核
        //屏蔽当前界面特定功能模块
        void AppstoreAudit()
        {
            if (AppStoreCtrl.IsAppStoreAudit == true)
            {
                // Element 6 is chosen by position, so mAllbtn must hold at least seven entries,
                // and the seventh must be the button to hide during audit.
                mAllbtn[6].SetActive(false);
            }
            else
            {
                mAllbtn[6].SetActive(true);
            }
        }
        #endregion

    }
}
