/*
 * Shows a detail popup for one item: from the item id in the page options it gathers the goods
 * compounded from it, the heroes that equip it and the stages that drop it, then fills one grid
 * per list and sizes a background behind each. DoOpen builds fresh grids with CreateGrid, starts
 * the show and fade tweens and calls Init, which calls InitData to fill three index-keyed
 * dictionaries before instantiating icons. The three sections stack downward from
 * OpenSortingFactor, each container placed below the heights of the sections above it.
 * CloseDetailDelay reverses the tweens, removes the grids and closes the page after the show
 * tween's duration, and DoReopen removes old grids before opening again.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Layer;
using Com.Cyvenex.H1.UI;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
    public class Details : Page
    {
        [SerializeField]
        private TweenScale _show;//降下显示动效
        public TweenAlpha _fade;//透明度

        [SerializeField]
        private GameObject _EquipmentContainer;//碎片等阵容列表

        [SerializeField]
        private GameObject _HerolistContainer;//武将列表
        [SerializeField]
        private GameObject _CopyContainer;//副本列表

        [SerializeField]
        private BoxCollider _HerolistContainerCollider;//武将列表盒子碰撞

        public PortraitIcon _Heroicon;//武将头像列表
        public ItemIcon _EquipmentIcon;//碎片等列表图标
        public CopyItem  _CopyIcon;//副本列表

        private UIGrid mHerolistGrid;//武将布局
        private UIGrid mCopyGrid;//副本列表布局
        private UIGrid mEquipmentGrid;//碎片图标的布局

        public UIScrollBar mScrollBar;//滑动条
        [SerializeField]
        private UILabel _HeroLabel;//武将关联
        [SerializeField]
        private UILabel _CopiesLabel;//副本关联
        [SerializeField]
        private UILabel _SoulStoneLabel;//碎片等关联
        [SerializeField]
        private UISprite _EquipSprite;//碎片等关联的背景一
        [SerializeField]
        private UISprite _HeroSprite;//武将关联背景
        [SerializeField]
        private UISprite _CopySprite;//副本背景
        public UISprite mEquipBorder;//底条一边框
        public UISprite mHeroBorder;//底条边框
        public UISprite mBgBorder;//底条边框

        /// <summary>
        /// Guards CloseDetailDelay against running twice; it is set when a close starts and cleared
        /// in OnFinishClose.
        /// </summary>
        private bool isCanClose = false;
        public int mEquipTypeId;//碎片等的Id
        /// <summary>
        /// Y position of the first section's container; each later section is placed lower by
        /// subtracting the heights of the sections above it.
        /// </summary>
        public int OpenSortingFactor = 300;
        /// <summary>
        /// Serves as the grid cell width in CreateGrid and as the unit of every section height in
        /// Init, so changing it also rescales the backgrounds and section offsets.
        /// </summary>
        public int IconSpace = 120;//图标间距
        /// <summary>
        /// The three section labels are filled on the first Init only; later reopenings keep that
        /// text.
        /// </summary>
        private bool mIsInitLanguage = true;//初始化语言
        [SerializeField]
        private GameObject mContainMask;//遮罩

        /// <summary>
        /// Keys run 0..n-1 in insertion order, so Init can read each entry by its loop index.
        /// </summary>
        private Dictionary<int, UIEquipment> mEquipmentIconDic = new Dictionary<int, UIEquipment>();//碎片的图标集合？
        private Dictionary<int, SimpleHeroInfo> mHeroIconDic = new Dictionary<int, SimpleHeroInfo>();//武将的图标集合
        private Dictionary<int, CopyData> mCopyIconDic = new Dictionary<int, CopyData>();//副本的图标集合

        /// <summary>
        /// 初始化数据
        /// </summary>
        void InitData()
        {
            // Clearing first lets a reopen for another item start empty; Dictionary.Add would
            // otherwise throw on the reused keys 0, 1, 2 and so on.
            mEquipmentIconDic.Clear();
            mHeroIconDic.Clear();
            mCopyIconDic.Clear();

            //碎片的数据
            List<DictGoodsCompoundRule> items = DictGoodsBlo.GetCompoundGoodsByGoodsId(mEquipTypeId);
            int d = 0;
            foreach (DictGoodsCompoundRule rule in items)
            {
                // One entry per compound rule, looked up by the rule's GoodsId, so two rules
                // naming the same goods give two icons.
                mEquipmentIconDic.Add(d++, new UIEquipment(DictGoodsBlo.GetGoodById(rule.GoodsId)));
            }

            //武将的数据
            d = 0;
            List<DictHeroQualityEquip> entry = DictGoodsBlo.GetHeroEquipByGoodsId(mEquipTypeId);
            foreach (DictHeroQualityEquip e in entry)
            {
                UIHero hero = UIHero.GetHeroById(e.HeroId);
                SimpleHeroInfo info = new SimpleHeroInfo();
                info.icon = hero.heroPic;
                // The quality stored here is the rule's HQId rather than the hero's own quality;
                // Init chooses the name suffix from it.
                info.quality = e.HQId;
                info.frame = hero.qualityFrame;
                info.isCanClick = true;
                info.heroName = hero.heroName;
                mHeroIconDic.Add(d++, info);
            }

            //副本数据
            d = 0;
            // Throws if the item id is not present in equipList_Handle.
            List<int> copies = StaticData.equipList_Handle[mEquipTypeId].copyDropList;
            // Holds the WDId values already taken, for the duplicate check below.
            List<int> mCopys = new List<int>();
            foreach (int copyId in copies)
            {
                CopyData data = new CopyData(DictCopyBlo.GetCopyById(copyId));
                // Stages with copyType 1 are left out, and of the rest only the first stage for
                // each WDId is kept, so two drop stages sharing a WDId give one icon.
                if (data.copyType == 1)//无限次
                {
                    continue;
                }
                else if (mCopys.Contains(data.WDId))
                {
                    continue;
                }
                mCopys.Add(data.WDId);
                mCopyIconDic.Add(d++, data);
            }
        }


        /// <summary>
        /// 初始数据
        /// </summary>
        public void Init(string args0, string args1, string args2)
        {
            mContainMask.SetActive(true);
            // args0 is the item id and int.Parse throws if it is not a number; args1 is appended
            // to the frame sprite names chosen below.
            mEquipTypeId = int.Parse(args0);

            UIEquipment equipData = UIEquipment.GetEquipById(mEquipTypeId);

            // Chooses the frame sprite family by item type and shows either mBgBorder or
            // mEquipBorder with the item icon, hiding the other.
            if (equipData.equipType == EquipmentType.SOUL_STONE)
            {
                mHeroBorder.spriteName = "UI_hero_kuang_" + args1;
                mEquipBorder.gameObject.SetActive(false);
                mBgBorder.gameObject.SetActive(true);
                mBgBorder.spriteName = equipData.icon;
            }
            else if (equipData.equipType == EquipmentType.ROULEAU_FRAGMEN || equipData.equipType == EquipmentType.EQUIP_FRAGMEN)
            {
                mHeroBorder.spriteName = "UI_suipian_kuang_" + args1;
                mBgBorder.gameObject.SetActive(false);
                mEquipBorder.gameObject.SetActive(true);
                mEquipBorder.spriteName = equipData.icon;
            }
            else
            {
                mHeroBorder.spriteName = "UI_weapon_kuang_" + args1;
                mBgBorder.gameObject.SetActive(false);
                mEquipBorder.gameObject.SetActive(true);
                mEquipBorder.spriteName = equipData.icon;
            }

            if (mIsInitLanguage)
            {
                _HeroLabel.text = LanguageTools.GetText(1014);
                _HeroLabel.MakePixelPerfect();
                _SoulStoneLabel.text = LanguageTools.GetText(1015);
                _SoulStoneLabel.MakePixelPerfect();
                _CopiesLabel.text = LanguageTools.GetText(1016);
                _CopiesLabel.MakePixelPerfect();
                mIsInitLanguage = false;
            }

            // InitData must run here, after mEquipTypeId is set and before the counts below are
            // read.
            InitData();
            int equipLength = 0;
            int heroLength = 0;
            int copyLength = 0;

            equipLength = mEquipmentIconDic.Count;
            heroLength = mHeroIconDic.Count;
            copyLength = mCopyIconDic.Count;

            int equipOffset_y = 0;
            // The first section starts at y = OpenSortingFactor.
            _EquipmentContainer.gameObject.transform.localPosition = new Vector3(0, OpenSortingFactor);

            for (int i = 0; i < equipLength; i++)
            {
                ItemIcon temp = Instantiate(_EquipmentIcon) as ItemIcon;
                temp.transform.parent = _EquipmentContainer.transform;
                // Copies this page's scale onto the icon before AddChild places it in
                // mEquipmentGrid, which CreateGrid must already have created or this loop throws.
                temp.transform.localScale = gameObject.transform.localScale;
                temp.transform.localPosition = Vector3.zero;
                temp.gameObject.layer = LayerMask.NameToLayer("UI");

                // The frame sprite name ends with the goods quality cast to int.
                temp.Init("UI_weapon_kuang_" + (int)mEquipmentIconDic[i].quality, mEquipmentIconDic[i].icon, false, false);
                temp.SetName(mEquipmentIconDic[i].equipCaption);

                mEquipmentGrid.AddChild(temp.transform);
                // Adds a scale tween from zero to 0.6 over 0.01 seconds, so each icon appears
                // almost at once at 60 percent size; hero and stage icons use 0.5.
                TweenScale componet = temp.gameObject.AddComponent<TweenScale>();
                componet.from = Vector3.zero;
                componet.to = Vector3.one * 0.6f;
                componet.duration = 0.01f;
            }
            mEquipmentGrid.enabled = true;

            //设置碎片背景的位置
            int lineOfOne = Mathf.Max(equipLength, 1);
            // An empty list is sized as one entry. With IconSpace 120 and 3 entries: height_1 =
            // 360/2 + 120 = 300, tempHeight_1 = 300 - 120 + 120 = 300, tempOffset_1 = -150 - 60 +
            // 30 = -180, and the background becomes 530 wide and 300 - 60 = 240 tall. With 2
            // entries: height_1 = 240, tempHeight_1 = 120, offset -120, height 120.
            int height_1 = IconSpace * lineOfOne / 2 + IconSpace;
            int tempHeight_1 = height_1 - IconSpace + lineOfOne % 2 * IconSpace;
            float tempOffset_1 = -tempHeight_1 * 0.5f - IconSpace * 0.5f + lineOfOne % 2 * IconSpace / 4;
            tempOffset_1 = (lineOfOne == 0) ? -IconSpace : tempOffset_1;

            _EquipSprite.gameObject.transform.localPosition = new Vector3(0, tempOffset_1, 0);
            // Mathf.Clamp with the value itself as upper bound only enforces the lower bound, so
            // the background is never shorter than 81.
            tempHeight_1 = Mathf.Clamp(tempHeight_1, 81, tempHeight_1);
            _EquipSprite.SetDimensions(530, tempHeight_1 - lineOfOne % 2 * IconSpace / 2);
            // An odd count adds one IconSpace row to equipOffset_y, pushing the lower sections
            // down. With OpenSortingFactor 300 and 3 entries here, the hero container sits at 300
            // - 300 - 120 = -120.
            equipOffset_y += lineOfOne % 2 * IconSpace;

            //武将
            _HerolistContainer.transform.localPosition = new Vector3(0, OpenSortingFactor - height_1 - equipOffset_y, 0);
            for (int i = 0; i < heroLength; i++)
            {
                PortraitIcon temp = Instantiate(_Heroicon) as PortraitIcon;
                temp.transform.parent = _HerolistContainer.transform;
                temp.transform.localScale = gameObject.transform.localScale;
                temp.transform.localPosition = Vector3.zero;
                temp.gameObject.layer = LayerMask.NameToLayer("UI");

                SimpleHeroInfo info = mHeroIconDic[i];
                info.isCanClick = true;
                // Temporarily puts the icon name into heroName for PortraitIcon.Init, then
                // restores the real name so SetName below shows the hero name.
                string iconName = info.icon;
                string realName = info.heroName;
                info.heroName = iconName;
                temp.Init(info);
                info.heroName = realName;
                // HQId values 3, 5, 6, 8, 9 and 10 add a colored +N suffix after the name and any
                // other value shows the name alone; the bracket codes are NGUI color markup with
                // [-] closing a color.
                if (mHeroIconDic[i].quality == 3)
                {
                    temp.SetName("[000000]" + mHeroIconDic[i].heroName + "[-][99ff00] +1[-]");
                }
                else if (mHeroIconDic[i].quality == 5)
                {
                    temp.SetName("[000000]" + mHeroIconDic[i].heroName + "[-][66ffff] +1[-]");
                }
                else if (mHeroIconDic[i].quality == 6)
                {
                    temp.SetName("[000000]" + mHeroIconDic[i].heroName + "[-][66ffff] +2[-]");
                }
                else if (mHeroIconDic[i].quality == 8)
                {
                    temp.SetName("[000000]" + mHeroIconDic[i].heroName + "[-][6666ff] +1[-]");
                }
                else if (mHeroIconDic[i].quality == 9)
                {
                    temp.SetName("[000000]" + mHeroIconDic[i].heroName + "[-][6666ff] +2[-]");
                }
                else if (mHeroIconDic[i].quality == 10)
                {
                    temp.SetName("[000000]" + mHeroIconDic[i].heroName + "[-][6666ff] +3[-]");
                }
                else
                {
                    temp.SetName("[000000]" + mHeroIconDic[i].heroName);
                }

                mHerolistGrid.AddChild(temp.transform);
                TweenScale componet = temp.gameObject.AddComponent<TweenScale>();
                componet.from = Vector3.zero;
                componet.to = Vector3.one*0.5f;
                componet.duration = 0.01f;

                // The hero icons are the only ones activated explicitly in these loops.
                temp.gameObject.SetActive(true);

            }
            mHerolistGrid.enabled = true;

            //设置武将背景的位置
            int lineOfTwo = Mathf.Max(heroLength, 1);
            // Same sizing as the first section, using the hero count.
            int height_2 = IconSpace * lineOfTwo / 2 + IconSpace;
            int tempHeight_2 = height_2 - IconSpace + lineOfTwo % 2 * IconSpace;
            float tempOffset_2 = -tempHeight_2 * 0.5f - IconSpace * 0.5f + lineOfTwo % 2 * IconSpace / 4;
            tempOffset_2 = (lineOfTwo == 0) ? -IconSpace : tempOffset_2;

            _HeroSprite.gameObject.transform.localPosition = new Vector3(0, tempOffset_2, 0);
            tempHeight_2 = Mathf.Clamp(tempHeight_2, 81, tempHeight_2);
            _HeroSprite.SetDimensions(530, tempHeight_2 - lineOfTwo % 2 * IconSpace / 2);
            // equipOffset_y now holds the extra rows of both sections above the stage list.
            // Example: heights 300 and 240 with one odd section put the stage container at 300 -
            // 300 - 240 - 120 = -360.
            equipOffset_y += lineOfTwo % 2 * IconSpace;


            //设置副本的
            _CopyContainer.transform.localPosition = new Vector3(0, OpenSortingFactor - height_1 - height_2 - equipOffset_y, 0);
            for (int i = 0; i < copyLength; i++)
            {
                CopyItem temp = Instantiate(_CopyIcon) as CopyItem;
                temp.transform.parent = _CopyContainer.transform;
                temp.transform.localScale = gameObject.transform.localScale;
                temp.transform.localPosition = Vector3.zero;
                temp.gameObject.layer = LayerMask.NameToLayer("UI");

                Debug.Log("Level Copy Icon " + mCopyIconDic[i].pic);
                Debug.Log("Copy Limits " + mCopyIconDic[i].copyType);

                // copyType 3 stages get language text 2002 in a colored bracket after the name.
                if (mCopyIconDic[i].copyType == 3)
                {
                    temp.Init(mCopyIconDic[i].pic, "[000000]" + mCopyIconDic[i].copyName + "[-][ff0000] (" + LanguageTools.GetText(2002) + ")[-]");
                }
                else
                {
                    temp.Init(mCopyIconDic[i].pic, "[000000]" + mCopyIconDic[i].copyName + "[-]");
                }
                mCopyGrid.AddChild(temp.transform);
                TweenScale componet = temp.gameObject.AddComponent<TweenScale>();
                componet.from = Vector3.zero;
                componet.to = Vector3.one * 0.5f;
                componet.duration = 0.01f;
            }
            mCopyGrid.enabled = true;

            //设置副本背景的位置
            int lineOfThree = Mathf.Max(copyLength, 1);
            // Same sizing again for the stage list; no offset is accumulated here because no
            // section follows it.
            int height_3 = IconSpace * lineOfThree / 2 + IconSpace;
            int tempHeight_3 = height_3 - IconSpace + lineOfThree % 2 * IconSpace;
            float tempOffset_3 = -tempHeight_3 * 0.5f - IconSpace * 0.5f + lineOfThree % 2 * IconSpace / 4;
            tempOffset_3 = (lineOfThree == 0) ? -IconSpace : tempOffset_3;

            _CopySprite.gameObject.transform.localPosition = new Vector3(0, tempOffset_3, 0);
            tempHeight_3 = Mathf.Clamp(tempHeight_3, 81, tempHeight_3);
            _CopySprite.SetDimensions(530, tempHeight_3 - lineOfThree % 2 * IconSpace / 2);

        }

        /// <summary>
        /// 关闭详情的回调
        /// </summary>
        public void CloseDetailDelay()
        {
            // A call during a close already in progress returns at once.
            if (isCanClose)
            {
                return;
            }

            isCanClose = true;
            _show.PlayReverse();
            _fade.PlayReverse();
            // Destroy takes effect at the end of the frame, so the SetActive calls below still
            // reach these grids and hide them immediately.
            Destroy(mEquipmentGrid.gameObject);
            Destroy(mHerolistGrid.gameObject);
            Destroy(mCopyGrid.gameObject);
            mEquipmentGrid.gameObject.SetActive(false);
            mHerolistGrid.gameObject.SetActive(false);
            mCopyGrid.gameObject.SetActive(false);
            // Invoke calls OnFinishClose by its name after the show tween's duration, so the page
            // closes only once the reverse animation is done; renaming that method breaks the
            // call.
            Invoke("OnFinishClose", _show.duration);
            mContainMask.SetActive(false);
        }

        /// <summary>
        /// 创建布局
        /// </summary>
        void CreateGrid()
        {
            //副本列表
            GameObject Grid_1 = new GameObject();
            // Each grid is a new child of its section container at (-200, -100), laying out two
            // cells per row, IconSpace wide and 240 tall, from the top-left; the new grids replace
            // the references from any earlier open.
            Grid_1.transform.parent = _CopyContainer.transform;
            Grid_1.transform.localPosition = new Vector3(-200, -100, 0);
            Grid_1.transform.localScale = Vector3.one;
            Grid_1.layer = LayerMask.NameToLayer("UI");
            Grid_1.name = "Grid";
            mCopyGrid = Grid_1.AddComponent<UIGrid>();
            mCopyGrid.maxPerLine = 2;
            mCopyGrid.cellWidth = IconSpace;
            mCopyGrid.cellHeight = 240;
            mCopyGrid.arrangement = UIGrid.Arrangement.Horizontal;
            mCopyGrid.pivot = UIWidget.Pivot.TopLeft;


            GameObject Grid_2 = new GameObject();
            Grid_2.transform.parent = _EquipmentContainer.transform;
            Grid_2.transform.localPosition = new Vector3(-200, -100, 0);
            Grid_2.transform.localScale = Vector3.one;
            Grid_2.layer = LayerMask.NameToLayer("UI");
            Grid_2.name = "Crid";
            mEquipmentGrid = Grid_2.AddComponent<UIGrid>();
            mEquipmentGrid.maxPerLine = 2;
            mEquipmentGrid.cellWidth = IconSpace;
            mEquipmentGrid.cellHeight = 240;
            mEquipmentGrid.arrangement = UIGrid.Arrangement.Horizontal;
            mEquipmentGrid.pivot = UIWidget.Pivot.TopLeft;

            //////武将列表
            GameObject grid_3 = new GameObject();

            grid_3.transform.parent = _HerolistContainer.transform;
            grid_3.transform.localPosition = new Vector3(-200, -100, 0);
            grid_3.transform.localScale = Vector3.one;
            grid_3.layer = LayerMask.NameToLayer("UI");
            grid_3.name = "Grid";

            mHerolistGrid = grid_3.AddComponent<UIGrid>();
            mHerolistGrid.maxPerLine = 2;
            mHerolistGrid.cellWidth = IconSpace;
            mHerolistGrid.cellHeight = 240;
            mHerolistGrid.arrangement = UIGrid.Arrangement.Horizontal;
            mHerolistGrid.pivot = UIWidget.Pivot.TopLeft;
        }

        /// <summary>
        /// 执行打开
        /// </summary>
        protected override void DoOpen()
        {
            // The grids must exist before Init adds icons to them; DoReopen removes the previous
            // ones before this runs again.
            CreateGrid();

            //重置位置
            mScrollBar.scrollValue = 0;
            _show.PlayForward();
            _fade.PlayForward();

            // options must contain the id, quality and icon keys.
            Init(options["id"], options["quality"], options["icon"]);
        }

        /// <summary>
        /// 打开详情d
        /// </summary>
        public override void DoReopen()
        {
            base.DoReopen();
            // Each old grid is hidden and queued for destruction before DoOpen creates new ones,
            // so icons from the last open do not remain in the containers.
            if (mEquipmentGrid != null) { mEquipmentGrid.gameObject.SetActive(false); Destroy(mEquipmentGrid.gameObject); }
            if (mHerolistGrid != null) { mHerolistGrid.gameObject.SetActive(false); Destroy(mHerolistGrid.gameObject); }
            if (mCopyGrid != null) { mCopyGrid.gameObject.SetActive(false); Destroy(mCopyGrid.gameObject); }
            DoOpen();
        }

        /// <summary>
        /// 关闭详情
        /// </summary>
        public void OnFinishClose()
        {
            Close();
            // Clearing the guard lets the next close run.
            isCanClose = false;
        }
    }
}
