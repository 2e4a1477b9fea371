/*
 * Detail popup for one expedition stage. Init stores the stage index. Each later enable redraws
 * the opponent's avatar, name, strength, stage number, enemy hero icons, win count and the fight
 * button's visibility. Starting opens the YuanZhengSelectHero page with the index passed as
 * "copynum" and hides the popup.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;

namespace UI
{
    public class YuanZhengCopyInfoWindow : MonoBehaviour
    {
        public UISprite headIconSprite;
        public UILabel playerNameLabel;
        public UILabel strengthLabel;
        public UILabel cityLabel;
        public List<GameObject> listHeroHeadIcon;
        public GameObject combetButton;
        public GameObject closeButton;
        public GameObject winCountLabel;
        /// <summary>
        /// Stays -1 until Init runs. OnEnable skips Refresh while it is -1, so Init must be called
        /// before activation for the chosen stage to show.
        /// </summary>
        private int dataIndex = -1;
        // Use this for initialization
        void Start()
        {
            closeButton.GetComponent<UILabel>().text = LanguageTools.GetText(4262);
        }

        // Update is called once per frame
        void Update()
        {

        }

        void OnEnable()
        {
            if(dataIndex != -1)
            {
                Refresh();
            }
        }

        public void Init(int index)
        {
            this.dataIndex = index;
        }

        /// <summary>
        /// 根据数据刷新。
        /// </summary>
        public void Refresh()
        {
            // dataIndex must be a key in dictExpeditionCopyInfo, or this lookup throws
            // KeyNotFoundException.
            ExpeditionCopyInfo expeditionCopyInfo = StaticData.expeditionInfo.dictExpeditionCopyInfo[dataIndex];
            headIconSprite.spriteName = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(expeditionCopyInfo.headPhotoId);
            playerNameLabel.text = expeditionCopyInfo.playerName.ToString();
            strengthLabel.text = expeditionCopyInfo.strength;
            // Shown as the index over a fixed 15, so index 4 reads "4/15".
            cityLabel.text = string.Format("{0}/15", dataIndex);
            int index = 0;
            foreach (KeyValuePair<int, ExpeditionEnemyHeroInfo> kv in expeditionCopyInfo.dictExpeditionEnemyHeroInfo)
            {
                // Icons are filled in dictionary order, one per enemy hero. listHeroHeadIcon needs
                // at least that many entries, and any extra icons keep whatever they showed
                // before.
                listHeroHeadIcon[index++].GetComponent<YuanZhengHeroHeadIcon>().InitYuanZhengHeadIcon(kv.Value);
            }

            if (expeditionCopyInfo.isLock)
            {
                combetButton.SetActive(false);
            }
            else
            {
                combetButton.SetActive(true);
            }

            winCountLabel.GetComponent<UILabel>().text = expeditionCopyInfo.winCount;
        }

        public void OnCloseBtnClick()
        {
            this.gameObject.SetActive(false);
        }

        public void OnStartBtnClick()
        {
            PageManager.GetInstance().OpenPage("YuanZhengSelectHero", "copynum=" + dataIndex);
            this.gameObject.SetActive(false);
        }
    }
}
