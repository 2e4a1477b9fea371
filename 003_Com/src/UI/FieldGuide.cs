/*
 * Shows a paged grid of equipment, twelve cells per page, drawn from the static equipment list.
 * InitData keeps the equipment-type items, sorts them by level limit into longItemEquipmentList,
 * works out the page count and calls DoPageChange. DoPageChange hides the cells, updates the page
 * label and refills them, after which a per-frame fade-in plays. Paging comes from the next and
 * previous buttons or from a horizontal swipe read in OnPress, and both go through DoPage, which
 * keeps currentPageCount between 1 and maxPageCount. Clicking an unlocked cell opens
 * EquipDetailPage for that item, and the category toggles either rebuild the full list or start
 * _ReloadData with one or two property values.
 */
namespace UI
{
    using DictEnum = Com.Cyvenex.H1.DictEnum;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    public partial class FieldGuide : Page
    {
        /// <summary>
        /// 1-based page index; page n shows list entries (n-1)*12 through n*12-1.
        /// </summary>
        public int currentPageCount = 1;
        public int currentSelectCell = -1;
        /// <summary>
        /// Cells per page; every per-cell array below is indexed 0 to 11 with this bound, so each
        /// must hold at least this many entries.
        /// </summary>
        private const int CellsPerPage = 12;
        [SerializeField]
        private UILabel[] toggleLabels;
        [SerializeField]
        private UILabel[] selectedToggleLabels;
        public UILabel currentPageDescripe;
        public UILabel currentPageNumber;
        public UISprite[] displaySprite;
        public UISprite[] equipmentFrameSprite;
        public UILabel[] itemName;
        /// <summary>
        /// Placeholder until InitData replaces it with the real page count, which is 0 for an empty
        /// list.
        /// </summary>
        public int maxPageCount = 100;
        public UISprite[] microImageSprite;
        public GameObject[] playActionObject;
        /// <summary>
        /// Flipped on every OnPress call, so a press sets it and the matching release clears it;
        /// the swipe is read only on the release.
        /// </summary>
        private bool isDrag;
        /// <summary>
        /// Equipment shown in the grid, kept in ascending PreidLevelLimit order by AddEquipment.
        /// </summary>
        public List<UIEquipment> longItemEquipmentList = new List<UIEquipment>();
        public UIEquipment selectEquipment;
        /// <summary>
        /// Holds the player's level once Init runs; DoFillPageContent locks any item whose
        /// PreidLevelLimit is above it.
        /// </summary>
        public int selectItemID;
        /// <summary>
        /// Localized text written after "Lv.N " on locked cells; InitLocalLanguage sets it.
        /// </summary>
        public string tishi;
        /// <summary>
        /// Toggle whose unselected label is currently hidden; OnClickToggle shows that label again
        /// before hiding the new one.
        /// </summary>
        private int toggleIndex;

        protected override void DoOpen()
        {
            base.DoOpen();
            // Rebuilds the list and grid each time the page opens, so level changes since the last
            // visit are picked up.
            this.Init();
        }

        protected override void DoClose()
        {
            base.DoClose();
        }

        private void DoFillPageContent()
        {
            // Range of list entries for this page. With 25 items, page 2 gives 12 to min(24, 25) =
            // 24, a full page, and page 3 gives 24 to 25, so only cell 0 is filled.
            int num = (this.currentPageCount - 1) * CellsPerPage;
            int num2 = Mathf.Min(num + CellsPerPage, this.longItemEquipmentList.Count);
            int index = 0;
            while (num < num2)
            {
                UIEquipment equipment = this.longItemEquipmentList[num];
                this.displaySprite[index].gameObject.SetActive(true);
                this.displaySprite[index].spriteName = equipment.icon;
                this.itemName[index].text = equipment.name;
                this.itemName[index].gameObject.SetActive(true);
                this.equipmentFrameSprite[index].spriteName = "UI_weapon_kuang_" + equipment.quality;
                this.equipmentFrameSprite[index].gameObject.SetActive(true);
                // Items needing a higher level than the player has show "Lv.N" plus the hint text
                // instead of their name, and the lock image is shown. OnClickItem reads that image
                // to refuse the click.
                if (equipment.PreidLevelLimit > this.selectItemID)
                {
                    this.itemName[index].text = "Lv." + equipment.PreidLevelLimit + " " + this.tishi;
                    this.microImageSprite[index].gameObject.SetActive(true);
                }
                else
                {
                    this.microImageSprite[index].gameObject.SetActive(false);
                }
                num++;
                index++;
            }
            // Cells past the last item on a short or empty page are blanked so values from the
            // previous page do not remain.
            for (int i = index; i < CellsPerPage; i++)
            {
                this.displaySprite[i].gameObject.SetActive(false);
                this.itemName[i].gameObject.SetActive(false);
                this.equipmentFrameSprite[i].gameObject.SetActive(false);
                this.microImageSprite[i].gameObject.SetActive(false);
            }
            // Deferred through Invoke, so the fade-in starts after the current call chain,
            // including any ToHideCell run afterward by OnClickToggle.
            base.Invoke("ToDisplayCell_", 0f);
        }

        private void DoPage(bool frontDirection)
        {
            // true means back one page, false means forward one; at either end the call does
            // nothing.
            if (frontDirection)
            {
                if (this.currentPageCount > 1)
                {
                    this.currentPageCount--;
                    this.DoPageChange();
                }
            }
            else if (this.currentPageCount < this.maxPageCount)
            {
                this.currentPageCount++;
                this.DoPageChange();
            }
        }

        private void DoPageChange()
        {
            this.ToHideCell();
            // An empty list leaves maxPageCount at 0, which is shown as "0/0" instead of "1/0".
            this.currentPageNumber.text = (this.maxPageCount != 0) ? (this.currentPageCount + "/" + this.maxPageCount) : "0/0";
            this.DoFillPageContent();
        }

        private void DetailDrag(bool frontDirection)
        {
            if (frontDirection)
            {
                this.DoPage(true);
            }
            else
            {
                this.DoPage(false);
            }
        }

        public void InitData()
        {
            // Cleared first because AddEquipment inserts into whatever the list already holds.
            this.longItemEquipmentList.Clear();
            foreach (UIEquipment equipment in StaticData.equipList_Handle)
            {
                if (equipment.equipType == EquipmentType.EQUIPMENT)
                {
                    this.AddEquipment(equipment);
                }
            }
            // Rounds the page count up: 25 items give 25 / 12 = 2 plus one page for the remainder,
            // so 3 pages; 24 items give exactly 2.
            this.maxPageCount = ((this.longItemEquipmentList.Count % CellsPerPage) != 0) ? ((this.longItemEquipmentList.Count / CellsPerPage) + 1) : (this.longItemEquipmentList.Count / CellsPerPage);
            // Returns to the first page because a shorter list may no longer reach the old page.
            this.currentPageCount = 1;
            this.DoPageChange();
        }

        private void InitLocalLanguage()
        {
            // Both label arrays get the same twelve texts, in toggle order, so each toggle's
            // selected and unselected looks read alike.
            this.toggleLabels[0].text = LanguageTools.GetText(0x3e9);
            this.toggleLabels[1].text = LanguageTools.GetText(0x3f9);
            this.toggleLabels[2].text = LanguageTools.GetText(0x3fa);
            this.toggleLabels[3].text = LanguageTools.GetText(0x3fb);
            this.toggleLabels[4].text = LanguageTools.GetText(0x3fc);
            this.toggleLabels[5].text = LanguageTools.GetText(0x3fd);
            this.toggleLabels[6].text = LanguageTools.GetText(0x3fe);
            this.toggleLabels[7].text = LanguageTools.GetText(0x3ff);
            this.toggleLabels[8].text = LanguageTools.GetText(0x400);
            this.toggleLabels[9].text = LanguageTools.GetText(0x401);
            this.toggleLabels[10].text = LanguageTools.GetText(0x402);
            this.toggleLabels[11].text = LanguageTools.GetText(0x403);
            this.selectedToggleLabels[0].text = LanguageTools.GetText(0x3e9);
            this.selectedToggleLabels[1].text = LanguageTools.GetText(0x3f9);
            this.selectedToggleLabels[2].text = LanguageTools.GetText(0x3fa);
            this.selectedToggleLabels[3].text = LanguageTools.GetText(0x3fb);
            this.selectedToggleLabels[4].text = LanguageTools.GetText(0x3fc);
            this.selectedToggleLabels[5].text = LanguageTools.GetText(0x3fd);
            this.selectedToggleLabels[6].text = LanguageTools.GetText(0x3fe);
            this.selectedToggleLabels[7].text = LanguageTools.GetText(0x3ff);
            this.selectedToggleLabels[8].text = LanguageTools.GetText(0x400);
            this.selectedToggleLabels[9].text = LanguageTools.GetText(0x401);
            this.selectedToggleLabels[10].text = LanguageTools.GetText(0x402);
            this.selectedToggleLabels[11].text = LanguageTools.GetText(0x403);
            this.tishi = LanguageTools.GetText(0x409);
            // Starts with the first toggle's unselected label hidden, matching the initial
            // toggleIndex of 0, so the "All" toggle begins as the selected one.
            this.toggleLabels[0].gameObject.SetActive(false);
        }

        private void Start()
        {
            this.InitLocalLanguage();
        }

        private void ToDisplayCell_()
        {
            // The coroutine runs on the ResourceManager instance, so its lifetime follows that
            // object and not this page.
            ResourceManager.GetInstance().StartCoroutine(this._ToDisplayCell());
        }

        private IEnumerator _ToDisplayCell()
        {
            // Activates and fades in one cell per frame, since each yield waits a frame, which
            // gives a staggered appearance across the twelve cells.
            for (int i = 0; i < CellsPerPage; i++)
            {
                if (!this.playActionObject[i].activeSelf)
                {
                    this.playActionObject[i].SetActive(true);
                }
                this.playActionObject[i].GetComponent<TweenAlpha>().PlayForward();
                yield return 1;
            }
        }

        /// <summary>
        /// Resets each visible cell's tween to its start and deactivates it, so the next
        /// PlayForward fades in from the beginning; inactive cells are skipped.
        /// </summary>
        private void ToHideCell()
        {
            for (int i = 0; i < CellsPerPage; i++)
            {
                if (!this.playActionObject[i].activeSelf)
                {
                    continue;
                }
                this.playActionObject[i].GetComponent<TweenAlpha>().ResetToBeginning();
                this.playActionObject[i].SetActive(false);
            }
        }

        private void AddEquipment(UIEquipment equipment)
        {
            // Items with a level limit of -1 are left out of the grid.
            if (equipment.PreidLevelLimit == -1)
            {
                return;
            }
            // Inserts before the first entry with a strictly greater limit, so equal limits keep
            // their arrival order. For limits [5, 10, 10, 20], adding 10 goes in at index 3,
            // before 20.
            for (int i = 0; i < this.longItemEquipmentList.Count; i++)
            {
                if (this.longItemEquipmentList[i].PreidLevelLimit > equipment.PreidLevelLimit)
                {
                    this.longItemEquipmentList.Insert(i, equipment);
                    return;
                }
            }
            this.longItemEquipmentList.Add(equipment);
        }

        public void Init()
        {
            // The player's level is taken before InitData fills the list and the page, which
            // compare with it. The delayed ToDisplayCell_ then plays the fade-in after 0.1 seconds.
            this.selectItemID = StaticData.userData.level;
            this.InitData();
            base.Invoke("ToDisplayCell_", 0.1f);
        }

        /// <summary>
        /// Maps the grid cell names, row then column, to positions 1 to 12: "Goods View 2-3" gives
        /// (2-1)*4+3 = 7. Any other name gives -1.
        /// </summary>
        private int GetClickPosition(string gameobjectName)
        {
            switch (gameobjectName)
            {
                case "Goods View 1-1":
                    return 1;
                case "Goods View 1-2":
                    return 2;
                case "Goods View 1-3":
                    return 3;
                case "Goods View 1-4":
                    return 4;
                case "Goods View 2-1":
                    return 5;
                case "Goods View 2-2":
                    return 6;
                case "Goods View 2-3":
                    return 7;
                case "Goods View 2-4":
                    return 8;
                case "Goods View 3-1":
                    return 9;
                case "Goods View 3-2":
                    return 10;
                case "Goods View 3-3":
                    return 11;
                case "Goods View 3-4":
                    return 12;
            }
            return -1;
        }

        public void OnClickItem(GameObject click)
        {
            Debug.Log("current click !! " + click);
            int clickPosition = this.GetClickPosition(click.name);
            // The detail page opens only for a cell whose lock image is hidden, meaning the player
            // meets its level limit.
            if (!this.microImageSprite[clickPosition - 1].gameObject.activeSelf)
            {
                if (clickPosition == -1)
                {
                    Debug.LogError("click error at OnClickItem()");
                }
                // Turns the page and cell into a list index: page 2, position 7 gives 12 + 6 = 18.
                this.selectEquipment = this.longItemEquipmentList[((this.currentPageCount - 1) * CellsPerPage) + (clickPosition - 1)];
                if (this.selectEquipment == null)
                {
                    Debug.LogError("click error !!!!!!");
                }
                // Query string that tells EquipDetailPage which item to show, by its equipId.
                string str = "status=0&heroid=-1&equipindex=-1&equipid=" + this.selectEquipment.equipId + "&issildershow=0&istopbarshow=0";
                Debug.Log(str);
                PageManager.GetInstance().OpenPage("EquipDetailPage", str);
            }
        }

        public void OnClickNext()
        {
            this.DoPage(false);
        }

        public void OnClickPerview()
        {
            this.DoPage(true);
        }

        public void OnClickToggle(GameObject toggle)
        {
            Debug.Log(toggle.name);
            // Shows the clicked toggle's own label text as the description of the current page.
            this.currentPageDescripe.text = toggle.GetComponentInChildren<UILabel>().text;
            // Shows the previously selected toggle's label again. Each case below then hides its
            // own label and records its index.
            this.toggleLabels[this.toggleIndex].gameObject.SetActive(true);
            string key = toggle.name;
            switch (key)
            {
                case "L-1-All":
                    this.InitData();
                    this.toggleLabels[0].gameObject.SetActive(false);
                    this.toggleIndex = 0;
                    break;

                case "L-2-Power":
                    ResourceManager.GetInstance().StartCoroutine(this._ReloadData(DictEnum.DictPropEnum.STR));
                    this.toggleLabels[1].gameObject.SetActive(false);
                    this.toggleIndex = 1;
                    break;

                case "L-3-Agility":
                    ResourceManager.GetInstance().StartCoroutine(this._ReloadData(DictEnum.DictPropEnum.AGI));
                    this.toggleLabels[2].gameObject.SetActive(false);
                    this.toggleIndex = 2;
                    break;

                case "L-4-Internal Work":
                    ResourceManager.GetInstance().StartCoroutine(this._ReloadData(DictEnum.DictPropEnum.INT));
                    this.toggleLabels[3].gameObject.SetActive(false);
                    this.toggleIndex = 3;
                    break;

                case "L-5-Life":
                    ResourceManager.GetInstance().StartCoroutine(this._ReloadData(DictEnum.DictPropEnum.Hp));
                    this.toggleLabels[4].gameObject.SetActive(false);
                    this.toggleIndex = 4;
                    break;

                case "L-6-Physics Power ":
                    ResourceManager.GetInstance().StartCoroutine(this._ReloadData(DictEnum.DictPropEnum.Attack));
                    this.toggleLabels[5].gameObject.SetActive(false);
                    this.toggleIndex = 5;
                    break;

                case "R-1-Inner Harm":
                    ResourceManager.GetInstance().StartCoroutine(this._ReloadData(DictEnum.DictPropEnum.MagATK));
                    this.toggleLabels[6].gameObject.SetActive(false);
                    this.toggleIndex = 6;
                    break;

                case "R-2-Armor":
                    // Armor and Crit each pass two property values, one physical and one magic.
                    ResourceManager.GetInstance().StartCoroutine(this._ReloadData(DictEnum.DictPropEnum.Defense, DictEnum.DictPropEnum.MagDEF));
                    this.toggleLabels[7].gameObject.SetActive(false);
                    this.toggleIndex = 7;
                    break;

                case "R-3-Crit":
                    ResourceManager.GetInstance().StartCoroutine(this._ReloadData(DictEnum.DictPropEnum.PhyCrit, DictEnum.DictPropEnum.MagCrit));
                    this.toggleLabels[8].gameObject.SetActive(false);
                    this.toggleIndex = 8;
                    break;

                case "R-4-Blood Return":
                    ResourceManager.GetInstance().StartCoroutine(this._ReloadData(DictEnum.DictPropEnum.HPResotre));
                    this.toggleLabels[9].gameObject.SetActive(false);
                    this.toggleIndex = 9;
                    break;

                case "R-5-Magic Back":
                    ResourceManager.GetInstance().StartCoroutine(this._ReloadData(DictEnum.DictPropEnum.EnergyResotre));
                    this.toggleLabels[10].gameObject.SetActive(false);
                    this.toggleIndex = 10;
                    break;

                case "R-6-Cure":
                    ResourceManager.GetInstance().StartCoroutine(this._ReloadData(DictEnum.DictPropEnum.TreatUp));
                    this.toggleLabels[11].gameObject.SetActive(false);
                    this.toggleIndex = 11;
                    break;

                // Names that match no toggle rebuild the full list but leave toggleIndex and the
                // label states as they were.
                default:
                    this.InitData();
                    break;
            }
            // Hides all cells after any toggle. For the InitData cases, the fade-in already queued
            // through Invoke runs later and shows them again.
            this.ToHideCell();
        }

        public void OnDragPage()
        {
            Debug.Log("Drag page");
        }

        public void OnPress()
        {
            this.isDrag = !this.isDrag;
            if (!this.isDrag)
            {
                // On release, a rightward drag (positive delta x) goes back a page and a leftward
                // drag goes forward. A zero delta does not change the page.
                float x = UICamera.currentTouch.delta.x;
                if (x > 0f)
                {
                    this.DetailDrag(true);
                }
                else if (x < 0f)
                {
                    this.DetailDrag(false);
                }
            }
        }

        public void CloseCraftedIten()
        {
        }
    }
}
