/*
 * Draws one chapter's map of copies and handles clicks on them. Refresh picks the normal or elite
 * layout from the chapter's dictClass, loads the background, then creates prefabs as children of
 * this object and names each one after its copy ID. The clickable objects go into m_CopyGoList.
 * That name links each object back to its data: PointToCopy finds an object by name, and ClickBtn
 * parses the name to find the copy and opens the pre-battle screen through the SelectMap given to
 * InitLogic. Only one indicator instance is tracked; each new placement destroys the old one and
 * creates a new one.
 */
using UnityEngine;
using System.Collections.Generic;
using Battle;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    public class MapControl : MonoBehaviour 
    {
        //地图类型
        public enum MapType
        {
            Normal,
            Elite,
        };

        /// <summary>
        /// Values of ChapterData.dictClass; any other value stops Refresh before drawing.
        /// </summary>
        private const int ChapterTypeNormal = (int)DictClassEnum.NormalCopy;
        private const int ChapterTypeElite = (int)DictClassEnum.EliteCopy;

        /// <summary>
        /// Set by Refresh and read by RefreshMapUI to choose the layout.
        /// </summary>
        public MapType m_MapType;

        public ChapterData m_CurData;

        /// <summary>
        /// ClickBtn uses this with no null check, so InitLogic must run before any copy is clicked.
        /// </summary>
        private SelectMap m_Database;

        //icon
        public GameObject m_PrefabIcon;
        public GameObject m_PrefabPass;
        public GameObject m_PrefabLock;
        public GameObject m_PrefabNew;
        public GameObject m_PrefabIndicate;
        /// <summary>
        /// The live indicator; any code that moves it destroys it and creates a new one.
        /// </summary>
        private GameObject m_PrefabIndicateIns;
        public UITexture   m_MapBg;

        /// <summary>
        /// Holds the first full normal icon this instance draws. It is set only while null and
        /// Refresh never clears it.
        /// </summary>
        private GameObject m_CopyGo;
        private List<GameObject> m_CopyGoList;

        /// <summary>
        /// The background is set to 1050x600 on every load, whatever size the texture is.
        /// </summary>
        private const int MapBgSizeW = 1050;
        private const int MapBgSizeH = 600;

        /// <summary>
        /// Offsets added to a copy's icon position to place the indicator; each branch below picks
        /// which one to use.
        /// </summary>
        private Vector3 m_PassPosNor = new Vector3(0, 40);
        private Vector3 m_PassPosElite = new Vector3(0, 30);

        //初始化地图数据.
        public void Refresh(ChapterData cData)
        {
            // A new list on each call, so PointToCopy only searches objects made by this refresh.
            m_CopyGoList = new List<GameObject>();

            // Replaced before the type check, so on an unknown dictClass the new chapter is kept,
            // the list is empty and later PointToCopy calls log not found.
            m_CurData = cData;

            //设置章节类型
            if (m_CurData.dictClass == ChapterTypeNormal)
            {
                m_MapType = MapType.Normal;
            }
            else if (m_CurData.dictClass == ChapterTypeElite)
            {
                m_MapType = MapType.Elite;
            }
            else
            {
                Debug.LogError("Map Control Init Error!!!");
                return;
            }

            //刷新地图界面
            RefreshMapUI();
        }

        /// <summary>
        /// 初始化逻辑数据.
        /// </summary>
        /// <param name="db"></param>
        public void InitLogic(SelectMap db)
        {
            m_Database = db;
            m_Database.m_MapBgList.Add(m_MapBg);
        }


        /// <summary>
        /// 移动到地图副本.
        /// </summary>
        /// <param name="id"></param>
        public void PointToCopy(int id)
        {
            // -1 returns at once with no search and no log.
            if (id == -1)
                return;

            bool isFind = false;
            foreach(GameObject go in m_CopyGoList)
            {
                // Matches on object name, which is the copy ID as a string. Only list members are
                // searched, so pass and lock markers never match.
                if(go.name.Equals(id.ToString()))
                {
                    isFind = true;
                    PointToCopy(go, id);
                    break;
                }
            }

            if(!isFind)
            {
                Debug.LogError("Not find this Sub Copy: " + id);
            }
        }

        /// <summary>
        /// 点击副本.
        /// </summary>
        /// <param name="go"></param>
        void ClickBtn(GameObject go)
        {
            // Finds this chapter's copy whose ID equals the parsed object name; all builder-set
            // names are an int's ToString.
            foreach(CopyData cData in m_CurData.originCopyList)
            {
                if(cData.copyId == int.Parse(go.name))
                {
                    // Opens when copyStatus is 0 or below, or for a new or passed elite copy of
                    // type ELITE, or a new normal copy of type LEVEL. Example: a passed normal
                    // copy with status 2 is ignored, while the same copy with status 0 opens.
                    if (cData.copyStatus <= 0 || 
                        (cData.subType == SubCopyType.ELITE_COPY_NEW && cData.copyData.type == CopyType.ELITE) ||
                        (cData.subType == SubCopyType.ELITE_COPY_PASS && cData.copyData.type == CopyType.ELITE) ||
                        (cData.subType == SubCopyType.NORMAL_COPY_NEW && cData.copyData.type == CopyType.LEVEL))
                    {
                        m_Database.OpenBattleBefore(m_CurData.ChapterId, int.Parse(go.name));
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// 移动副本.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="id"></param>
        private void PointToCopy(GameObject go, int copyId)
        {
            // Reads the copy from the global static table, not from the current chapter's list.
            CopyData cData = StaticData.dictCopyDataDic[copyId];

            // Elite and level copies both move the indicator unless subType is ELITE_COPY_UNOPEN;
            // other types only log.
            if(cData.copyData.type == CopyType.ELITE)
            {
                if(cData.subType != SubCopyType.ELITE_COPY_UNOPEN)
                {
                    if(m_PrefabIndicateIns != null)
                    {
                        Destroy(m_PrefabIndicateIns);
                    }

                    m_PrefabIndicateIns = Instantiate(m_PrefabIndicate) as GameObject;

                    m_PrefabIndicateIns.transform.parent = this.transform;
                    m_PrefabIndicateIns.transform.localScale = Vector3.one;
                    m_PrefabIndicateIns.transform.localPosition = cData.GetIconPosition() + m_PassPosNor;
                }
            }
            else if(cData.copyData.type == CopyType.LEVEL)
            {
                if (cData.subType != SubCopyType.ELITE_COPY_UNOPEN)
                {
                    if(m_PrefabIndicateIns != null)
                    {
                        Destroy(m_PrefabIndicateIns);
                    }

                    m_PrefabIndicateIns = Instantiate(m_PrefabIndicate) as GameObject;

                    m_PrefabIndicateIns.transform.parent = this.transform;
                    m_PrefabIndicateIns.transform.localScale = Vector3.one;
                    // A status of 0 or below uses the (0,40) offset, any other status uses (0,30);
                    // e.g. an icon at (100,50) with status 1 puts the indicator at (100,80).
                    if(cData.copyStatus <= 0)
                        m_PrefabIndicateIns.transform.localPosition = cData.GetIconPosition() + m_PassPosNor;
                    else
                    {
                        m_PrefabIndicateIns.transform.localPosition = cData.GetIconPosition() + m_PassPosElite;
                    }
                } 
            }

            Debug.Log("Sub PointToCopy: " + go.name);
        }


        /// <summary>
        /// 刷新地图界面.
        /// </summary>
        void RefreshMapUI()
        {
            // The background is loaded first, then the icons for the current map type.
            ResetMapBG();

            if(m_MapType == MapType.Normal)
            {
                MapUINormal();
            } else if(m_MapType == MapType.Elite)
            {
                MapUIElite();
            }
        }

        /// <summary>
        /// 设置地图背景.
        /// </summary>
        void ResetMapBG()
        {
	        // The path is under a Resources folder; a missing texture makes Resources.Load return
	        // null, so mainTexture is set to null.
	        string str = "UI/Map/" + m_CurData.mapPath;

            Texture bg = Resources.Load(str, typeof(Texture)) as Texture;

            m_MapBg.mainTexture = bg;
            m_MapBg.width = MapBgSizeW;
            m_MapBg.height = MapBgSizeH;
        }

        /// <summary>
        /// NORMAL地图界面.
        /// </summary>
        void MapUINormal()
        {   
            // Each copy gets at most one object. Status 0 always takes the full icon path; other
            // statuses pick a pass, lock or new marker by subType, and any other subtype draws
            // nothing.
            foreach (CopyData cData in m_CurData.originCopyList)
            {
                if (cData.copyStatus == 0)
                {
                    // The normal sprite is cData.pic and the hover sprite is the same name with
                    // the "hui_" prefix.
                    GameObject iconGo = Instantiate(m_PrefabIcon) as GameObject;
                    iconGo.transform.parent = this.transform;
                    iconGo.transform.localScale = Vector3.one;
                    iconGo.transform.localPosition = cData.GetIconPosition();
                    UIButton btn = iconGo.GetComponent<UIButton>();
                    btn.normalSprite = cData.pic;
                    btn.hoverSprite = "hui_" + cData.pic;

                    iconGo.name = cData.copyId.ToString();

                    // Only the first full icon gets a UIEventTrigger whose handler clicks
                    // m_CopyGo; the check before the list add keeps it from getting a
                    // UIEventListener as well.
                    if(m_CopyGo == null)
                    {
                        m_CopyGo = iconGo;
                        UIEventTrigger trigger = m_CopyGo.AddComponent<UIEventTrigger>();
                        trigger.onClick.Clear();
                        EventDelegate.Add(trigger.onClick, delegate ()
                        {
                            ClickBtn(m_CopyGo);
                        });
                    }

                    // New copies are enabled, show their best score and get the indicator with the
                    // (0,40) offset; passed copies are enabled without it; all other subtypes are
                    // disabled and show 0.
                    if (cData.subType == SubCopyType.NORMAL_COPY_NEW)
                    {
                        btn.isEnabled = true;

                        iconGo.GetComponent<CopyItemUI>().Show(cData.maxScore);

                        //flash
                        if(m_PrefabIndicateIns != null)
                        {
                            Destroy(m_PrefabIndicateIns);
                        }

                        m_PrefabIndicateIns = Instantiate(m_PrefabIndicate) as GameObject;

                        m_PrefabIndicateIns.transform.parent = this.transform;
                        m_PrefabIndicateIns.transform.localScale = Vector3.one;
                        m_PrefabIndicateIns.transform.localPosition = cData.GetIconPosition() + m_PassPosNor;
                    }

                    else if(cData.subType == SubCopyType.NORMAL_COPY_PASS)
                    {
                        btn.isEnabled = true;

                        iconGo.GetComponent<CopyItemUI>().Show(cData.maxScore);
                    }

                    else
                    {
                        btn.isEnabled = false;

                        iconGo.GetComponent<CopyItemUI>().Show(0);
                    }
                    
                    // Icons other than m_CopyGo are made clickable through UIEventListener.
                    if (iconGo != m_CopyGo)
                        UIEventListener.Get(iconGo).onClick = ClickBtn;

                    // Only full icons and new markers join the list; pass and lock markers get no
                    // click handler.
                    m_CopyGoList.Add(iconGo);
                }

                else if(cData.subType == SubCopyType.NORMAL_COPY_PASS)
                {
                    GameObject go = Instantiate(m_PrefabPass) as GameObject;
                    go.transform.parent = this.transform;
                    go.transform.localScale = Vector3.one;
                    go.transform.localPosition = cData.GetIconPosition();

                    go.name = cData.copyId.ToString();
                }

                else if(cData.subType == SubCopyType.NORMAL_COPY_UNOPEN)
                {
                    GameObject go = Instantiate(m_PrefabLock) as GameObject;
                    go.transform.parent = this.transform;
                    go.transform.localScale = Vector3.one;
                    go.transform.localPosition = cData.GetIconPosition();

                    go.name = cData.copyId.ToString();
                }

                else if(cData.subType == SubCopyType.NORMAL_COPY_NEW)
                {
                    GameObject go = Instantiate(m_PrefabNew) as GameObject;
                    go.transform.parent = this.transform;
                    go.transform.localScale = Vector3.one;
                    go.transform.localPosition = cData.GetIconPosition();

                    go.name = cData.copyId.ToString();

                    // The new marker is clickable and gets the indicator with the (0,30) offset.
                    UIEventListener.Get(go).onClick = ClickBtn;

                    m_CopyGoList.Add(go);

                    //new
                    if(m_PrefabIndicateIns != null)
                    {
                        Destroy(m_PrefabIndicateIns);
                    }

                    m_PrefabIndicateIns = Instantiate(m_PrefabIndicate) as GameObject;

                    m_PrefabIndicateIns.transform.parent = this.transform;
                    m_PrefabIndicateIns.transform.localScale = Vector3.one;
                    m_PrefabIndicateIns.transform.localPosition = cData.GetIconPosition() + m_PassPosElite;
                }
            }
        }

        /// <summary>
        /// ELITE地图界面.
        /// </summary>
        void MapUIElite()
        {
            // Every copy gets a full, clickable icon that goes into the list, whatever its
            // copyStatus; subType decides enable state, score and the indicator.
            foreach (CopyData cData in m_CurData.originCopyList)
            {
                GameObject iconGo = Instantiate(m_PrefabIcon) as GameObject;
                iconGo.transform.parent = this.transform;
                iconGo.transform.localScale = Vector3.one;
                iconGo.transform.localPosition = cData.GetIconPosition();
                UIButton btn = iconGo.GetComponent<UIButton>();
                btn.normalSprite = cData.pic;
                btn.hoverSprite = "hui_" + cData.pic;

                iconGo.name = cData.copyId.ToString();

                if (cData.subType == SubCopyType.ELITE_COPY_NEW)
                {
                    btn.isEnabled = true;
                    iconGo.GetComponent<CopyItemUI>().Show(cData.maxScore);

                    if (m_PrefabIndicateIns != null)
                    {
                        Destroy(m_PrefabIndicateIns);
                    }

                    m_PrefabIndicateIns = Instantiate(m_PrefabIndicate) as GameObject;

                    m_PrefabIndicateIns.transform.parent = this.transform;
                    m_PrefabIndicateIns.transform.localScale = Vector3.one;
                    m_PrefabIndicateIns.transform.localPosition = cData.GetIconPosition() + m_PassPosNor;
                }

                else if(cData.subType == SubCopyType.ELITE_COPY_PASS)
                {
                    btn.isEnabled = true;
                    iconGo.GetComponent<CopyItemUI>().Show(cData.maxScore);
                }

                else
                {
                    btn.isEnabled = false;
                    iconGo.GetComponent<CopyItemUI>().Show(0);
                }

                UIEventListener.Get(iconGo).onClick = ClickBtn;

                m_CopyGoList.Add(iconGo);
            }

            // Finds the first normal chapter with the same mapPath and lays pass markers over it
            // for its copies with copyStatus above 0; with no match only the elite icons stay.
            ChapterData newChapter = null;

            foreach (ChapterData cData in StaticData.chapterNormalList)
            {
                if (cData.mapPath == m_CurData.mapPath)
                {
                    newChapter = cData;
                    break;
                }
            }

            if (newChapter == null)
                return;

            //Normal
            foreach (CopyData cData in newChapter.originCopyList)
            {
                if (cData.copyStatus > 0)
                {
                    // These markers get no name, listener or list entry.
                    GameObject go = Instantiate(m_PrefabPass) as GameObject;
                    go.transform.parent = this.transform;
                    go.transform.localScale = Vector3.one;
                    go.transform.localPosition = cData.GetIconPosition();
                }
            }
        }
    }
}
