/*
 * Shows every avatar the player may pick, grouped by head-picture type. On each enable, Init walks
 * the visible types, reuses one SimpleGrid and one header label per type in order, lays them out
 * top to bottom, and fills each grid with icon clones. Clicking an icon sends its id, which is
 * stored in the clone's name. On success, the id and its sprite name are saved to
 * StaticData.userData and the UserSetting page is refreshed. The window closes on any reply or
 * mask click.
 */
using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using System.Collections.Generic;
using DictHeadPoto = Com.Cyvenex.H1.DbModel.DictHeadPoto;

namespace UI
{
    public class HeadPicChoseWindow : MonoBehaviour
    {
        /// <summary>
        /// Parent of every instantiated icon. Its UIScrollView and vertical scroll bar are reset
        /// after the list is rebuilt.
        /// </summary>
        public GameObject sliderPanel;  //滚动条的物体     

        public int itemCountOfOneRow;   //头像列表每一行的数量     
        public int ItemWidth;         //item的宽度
        public int ItemHeight;

        public GameObject maskRoot;
        public GameObject itemTemplate;
        /// <summary>
        /// Grids and header labels are matched to visible types by position, so both lists need at
        /// least as many entries as there are shown types.
        /// </summary>
        public List<SimpleGrid> listGrid;
        public List<GameObject> listLabelObj;

        /// <summary>
        /// Id of the avatar whose change request is in flight, or -1 when none. The success reply
        /// resets it to -1 after saving.
        /// </summary>
        private int CurrentHeadPhotoId = -1;

        // Use this for initialization
        void Start()
        {
            UIEventListener.Get(maskRoot).onClick = OnMaskBGClick;
        }

        // Update is called once per frame
        void Update()
        {
        }

        void OnEnable()
        {
            Init();
        }

        public void OnMaskBGClick(GameObject go)
        {
            this.gameObject.SetActive(false);
        }

        public void Init()
        {
            int index = 0;
            float nowItemY = 0;
            //每种头像类型的信息
            foreach (var headType in DictPlayerInfoBlo.GetAllHeadPicType())
            {
                // Types whose IconHide is "0" are skipped and do not take a grid or label slot,
                // because index is not advanced for them.
                if (headType.IconHide == "0")
                {
                    continue;
                }

                //头像类型ID
                int headTypeId = headType.HPTId;
                 //头像类型对应的VIP等级限制。
                int vip = headType.VipLevel.Value;


                #region 生成表头名字标签
                
                // A reused grid is emptied first, so reopening the window does not duplicate
                // icons.
                SimpleGrid grid = listGrid[index];
                //清空保存的itemObject列表
                foreach (GameObject go in grid.dataList)
                {
                    GameObject.Destroy(go);
                }
                grid.dataList.Clear();

                string getWayString = headType.GetWay + " : " + headType.Requirement;
                listLabelObj[index].GetComponent<UILabel>().text = getWayString;
                Vector3 originPos = listLabelObj[index].transform.localPosition;
                listLabelObj[index].transform.localPosition = new Vector3(originPos.x, nowItemY, originPos.z);


                // The grid is centred half its cell height plus a 24 gap below the header. For
                // example, with Height 100 and the header at 0, the grid sits at -74.
                nowItemY -= (24f + grid.Height / 2f);
                //【三】grid的位置移动。
                Vector3 originGridPos = grid.transform.localPosition;
                grid.transform.localPosition = new Vector3(originGridPos.x, nowItemY, originGridPos.z);
                #endregion

                #region 实例化头像
                //获取某种类型的头像信息
                List<DictHeadPoto> headPicList = DictPlayerInfoBlo.GetHeadPicByType(headTypeId);
                //为itemPanel实例化头像Item
                string backCellId = string.Empty;
                string backCellName = "UI_hero_kuang_1";
                foreach (DictHeadPoto picInfo in headPicList)
                {
                    backCellId = string.Empty;
                    // When the record links a hero model, that hero's ModelId is passed to the
                    // icon. Otherwise the record's own IconName is used.
                    if(picInfo.ModelId != null && picInfo.ModelId > 0)
                    {
                        backCellId = DictHeroDataBlo.GetDictHeroByHeroId(picInfo.ModelId.Value).ModelId;
                    }
                    else
                    {
                        backCellId = picInfo.IconName;
                    }
                    if(picInfo.ModelId.HasValue && UIHero.GetHeroById(picInfo.ModelId.Value) != null)
                    {
                        // A VIP level of 0 means no limit. Otherwise an avatar is hidden while the
                        // owned hero's level is below the type's level. Avatars without an owned
                        // hero are not checked.
                        if (vip != 0)
                        {
                            if (UIHero.GetHeroById(picInfo.ModelId.Value).level < vip)
                            {
                                continue;
                            }
                        }
                    }

                    //headPicObject为具体的头像物体
                    GameObject headPicObject = Object.Instantiate(itemTemplate) as
                                               GameObject;
                    headPicObject.transform.parent = sliderPanel.transform;
                    headPicObject.transform.localScale = Vector3.one;
                    headPicObject.transform.localPosition = Vector3.zero;
                    headPicObject.GetComponent<TemplateIcon>().Init(backCellName, backCellId);

                    //go.name保存了实例化的头像的ID.
                    headPicObject.name = picInfo.HPId.ToString();
                    headPicObject.SetActive(true);

                    //复制的头像添加到对应的simpleGrid中。
                    grid.AddChild(headPicObject);                    
                }

                //根据grid的行数计算下一个表头的位置。
                int itemRowCount = (grid.dataList.Count / grid.CountPerRow) + (grid.dataList.Count % grid.CountPerRow > 0 ? 1 : 0);


                // Row count is a ceiling division: 7 icons at 3 per row give 3 rows. With Height
                // 100, the cursor then drops 3*100 - 50 + 24 = 274, moving from the grid's centre
                // line to the next header.
                nowItemY -= itemRowCount * grid.Height - grid.Height / 2f + 24f;



                #endregion

                index++;
            }

            //修改滚动操作框的属性参数。主要是必须强制更改中心位置和滚动条。
            sliderPanel.GetComponent<UIScrollView>().verticalScrollBar.value = 0f;
            // The scroll bar was zeroed just above, and these calls apply it so the rebuilt list
            // opens at the scroll start.
            sliderPanel.GetComponent<UIScrollView>().UpdatePosition();
            sliderPanel.GetComponent<UIScrollView>().UpdateScrollbars();
           
        }



        public void OnIconClick(GameObject go)
        {
            //go.name保存的是图像的id。
            int id = System.Convert.ToInt32(go.name);
            //发送了一条消息。            
            CSChanageHeadPoto msg = new CSChanageHeadPoto();
            // The id comes from go.name via Convert.ToInt32, so the clicked object must be a clone
            // renamed by Init. A non-numeric name throws FormatException.
            msg.HPId = id;
            CurrentHeadPhotoId = id;
            NetManager.instance.SendHttp(10055, msg, OnIconClickDone, true);
        }

        public void OnIconClickDone(Packet pkt, bool success)
        {
            if (success)
            {
                this.gameObject.SetActive(false);
                if (CurrentHeadPhotoId != -1)
                {
                    StaticData.userData.headPhotoId = CurrentHeadPhotoId;
                    // The sprite name is looked up from the id so that UserSetting.Refresh shows
                    // the new avatar.
                    StaticData.userData.spriteName = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(CurrentHeadPhotoId);
                    CurrentHeadPhotoId = -1;
                }

                PageManager.GetInstance().UserSetting.GetComponent<UserSetting>().Refresh();
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }
    }
}
