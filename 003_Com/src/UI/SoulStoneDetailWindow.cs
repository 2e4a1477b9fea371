/*
 * Shows where a hero's soul stone comes from. Init draws the stone's icon, the hero name and a
 * have/cost count, then fills the fixed icon slots with the copies in the stone's drop list, or
 * shows a hint when that list is empty. Clicking a slot opens the map page for that copy unless
 * the copy is still locked, and the confirm button closes the page.
 */
using System.Collections.Generic;
using UnityEngine;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    public class SoulStoneDetailWindow : MonoBehaviour
    {
        public GameObject m_goCraftIcon;

        public GameObject m_goNumLabel;

        public GameObject m_goIcons;

        /// <summary>
        /// Fixed slots for drop sources. Surplus slots are cleared, and sources beyond the slot
        /// count are not shown.
        /// </summary>
        public List<GameObject> m_lstIcons;

        public GameObject NoneHint;

        public GameObject HeroSkinLabel;

        public GameObject ConfirmButton;

        public GameObject m_ConstSoulStoneLabel;

        private int m_nHeroId;

        void Start()
        {
            m_ConstSoulStoneLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4149);
        }

        void Update()
        {

        }

        /// <summary>
        /// Must be called with a cached hero before the window is displayed. It looks up the soul
        /// stone by the hero's stoneId and rebuilds the whole window.
        /// </summary>
        public void Init(int heroId)
        {
            m_nHeroId = heroId;

            UIEquipment kEquip = UIEquipment.GetEquipById(UIHero.GetHeroById(m_nHeroId).stoneId);

            m_goCraftIcon.GetComponent<EquipCraftIcon>().Init(kEquip, false, false);

            HeroSkinLabel.GetComponent<UILabel>().text = UIHero.GetHeroById(m_nHeroId).heroName;

            // A called hero counts his own soul stones, other heroes those in the bag, against the
            // soul-stone cost; a count of 0 is shown in red.
            if (UIHero.GetHeroById(m_nHeroId).isGain)
            {
                if (UIHero.GetHeroById(m_nHeroId).stone == 0)
                {
                    m_goNumLabel.GetComponent<UILabel>().text = RichTextColorData.GetColoredRichText(UIHero.GetHeroById(m_nHeroId).stone.ToString(), RichTextColorData.Red) + RichTextColorData.GetColoredRichText(" / " + UIHero.GetHeroById(m_nHeroId).m_nSoulStoneCost, RichTextColorData.Black);
                }
                else
                {
                    m_goNumLabel.GetComponent<UILabel>().text = RichTextColorData.GetColoredRichText(UIHero.GetHeroById(m_nHeroId).stone.ToString() + " / " + UIHero.GetHeroById(m_nHeroId).m_nSoulStoneCost, RichTextColorData.Black);
                }
            }
            else
            {
                if (kEquip.haveCount == 0)
                {
                    m_goNumLabel.GetComponent<UILabel>().text = RichTextColorData.GetColoredRichText(kEquip.haveCount.ToString(), RichTextColorData.Red) + RichTextColorData.GetColoredRichText(" / " + UIHero.GetHeroById(m_nHeroId).m_nSoulStoneCost, RichTextColorData.Black);
                }
                else
                {
                    m_goNumLabel.GetComponent<UILabel>().text = RichTextColorData.GetColoredRichText(kEquip.haveCount.ToString() + " / " + UIHero.GetHeroById(m_nHeroId).m_nSoulStoneCost, RichTextColorData.Black);
                }
            }


            // The slot group and the none hint are mutually exclusive: exactly one of them is
            // active after Init.
            if (kEquip.copyDropList.Count > 0)
            {
                m_goIcons.SetActive(true);
                NoneHint.SetActive(false);

                // i advances only when a slot is filled. For example, two drop entries over four
                // slots fill slots 0 and 1 and clear slots 2 and 3.
                int i = 0;

                foreach (GameObject goIcon in m_lstIcons)
                {
                    if (kEquip.copyDropList.Count > i)
                    {
                        goIcon.GetComponent<CopyChooseItem>().Init(kEquip.copyDropList[i++], new UIEventListener.VoidDelegate(OnItemClick));
                    }
                    else
                    {
                        goIcon.GetComponent<CopyChooseItem>().Init();
                    }
                }
            }
            else
            {
                m_goIcons.SetActive(false);
                NoneHint.SetActive(true);
            }
        }

        /// <summary>
        /// Locked elite or normal copies show a message instead. Otherwise the chapter id and copy
        /// id go to SelectMap.GetOption for the matching copy type, and the result opens
        /// SelectMap2; any other copy type does nothing.
        /// </summary>
        private void OnItemClick(GameObject ob)//点击item 到副本详细
        {
            int i32CopyId = ob.GetComponent<CopyChooseItem>().GetCopyId();

            if (StaticData.dictCopyDataDic[i32CopyId].subType == SubCopyType.ELITE_COPY_UNOPEN || StaticData.dictCopyDataDic[i32CopyId].subType == SubCopyType.NORMAL_COPY_UNOPEN)
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4132));
                return;
            }

            string PageName;
            int i32ShowId = StaticData.dictCopyDataDic[i32CopyId].copyData.ChapterId;

            if (StaticData.dictCopyDataDic[i32CopyId].copyData.type == Battle.CopyType.ELITE)
            {
                PageName = SelectMap.GetOption(DictClassEnum.EliteCopy, i32ShowId, i32CopyId, false);
            }
            else if (StaticData.dictCopyDataDic[i32CopyId].copyData.type == Battle.CopyType.LEVEL)
            {
                PageName = SelectMap.GetOption(DictClassEnum.NormalCopy, i32ShowId, i32CopyId, false);
            }
            else
            {
                return;
            }

            PageManager.GetInstance().OpenPage("SelectMap2", PageName);
        }

        /// <summary>
        /// Closes the page through the Page component on the confirm button.
        /// </summary>
        public void OnCofirmButtonClick()
        {
            ConfirmButton.GetComponent<Page>().Close();
        }
    }
}
