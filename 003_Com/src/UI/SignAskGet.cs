/*
 * Fills one sign-in reward cell from a UI.UISign row: an icon, a frame, the reward text and a day
 * label. Init(UISign, int) picks sprites by classId (1 hero, 2 equipment, 0 with propId 2). It
 * multiplies the quantity when the player's VIP level reaches the row's requirement, then sets the
 * day label and hands the row's VIP level to Init(int). New sprites are added as children through
 * NGUITools.AddSprite, and the original icon and background sprites are disabled so that only the
 * added ones draw.
 */
using UnityEngine;
using Com.Cyvenex.H1.Blo;

namespace UI
{
    public class SignAskGet : MonoBehaviour
    {
        public UILabel m_labelActionContent;//奖励的内容的提示
        public UILabel m_labelActionName;//奖励的内容的提示 或者vip的名字
        public UILabel m_labelActionContentVip;
        public UILabel m_labelDayNum;
        public UISprite m_sprLefBg;
        public UISprite m_sprLefIcon;
        public UIAtlas draw_heroRefer;
        public UIAtlas draw_equipRefer;
        public UIAtlas hero_equip_Material;
        public UIAtlas hunShi_Material;
        public UIAtlas res_Material;

        
        // Use this for initialization
        void Start()
        {
            // Start runs on the object's first frame and assigns texts 1060 and 2010, so it can
            // overwrite the Vip label if Init already ran.
            m_labelActionContent.text = LanguageTools.GetText(1060);
            m_labelActionContentVip.text = LanguageTools.GetText(2010);
        }

        public void Init(int vipCount)
        {
            // A count of zero hides the day label; any other count is formatted into text 1061 and
            // the label is shown.
            if (vipCount != 0)
            {
                m_labelDayNum.text = string.Format(LanguageTools.GetText(1061), vipCount);
                m_labelDayNum.gameObject.SetActive(true);
            }
            else
            {
                m_labelDayNum.gameObject.SetActive(false);
            }
        }

        // 奖励日期索引， 领取日期索引
        public void Init(UI.UISign sign, int equalFlage)
        {
            // Both sprites are re-enabled first; the branches below turn them off again for each
            // reward kind they draw.
            m_sprLefIcon.enabled = true;
            m_sprLefBg.enabled = true;
            int dayOffset;
            // Any nonzero equalFlage gives an offset of 1, which is taken off the VIP multiplier
            // below.
            if (equalFlage == 0)
            {
                dayOffset = 0;
            }
            else
            {
                dayOffset = 1;
            }
            int equalDay = dayOffset;
            int bsTime = 1;

            // The VIP level the day asks for is its own row's (VLId).
            int vipLimit = DictVIPDataBlo.GetVIPLevelById(sign.vipLevelId);
            // A vipLimit of 0 never applies the multiplier. For example, with multipleNum 3,
            // equalFlage nonzero and the VIP requirement met, bsTime is 2, so a valNum of 5 is
            // shown as 10.
            if (vipLimit > 0 && StaticData.userData.vipLevel >= vipLimit)
            {
                bsTime = sign.multipleNum - equalDay;
            }
            else
            {
                bsTime = 1;
            }

            m_labelActionContentVip.gameObject.SetActive(true);

            //物品类型，0为普通物品，1为英雄，2为装备
            if (sign.classId == 1)//英雄卡片
            {
                // Hero portraits come from res_Material at 51×51 inside a 52×52 frame. The hero's
                // name is shown with no quantity.
                NGUITools.AddSprite(m_sprLefIcon.gameObject, res_Material, UIHero.GetHeroById(sign.objId).heroPic).SetDimensions(51, 51);
                m_sprLefIcon.enabled = false;
                NGUITools.AddSprite(m_sprLefBg.gameObject, hero_equip_Material, "UI_hero_kuang_1").SetDimensions(52, 52);
                m_sprLefBg.enabled = false;
                m_labelActionContentVip.text = UIHero.GetHeroById(sign.objId).heroName;
            }
            if (sign.classId == 2)//装备卡片
            {
                UIEquipment currentEquip = UIEquipment.GetEquipById(sign.objId);
                // Soul stone icons come from res_Material, and all other equipment icons come from
                // hero_equip_Material.
                if (currentEquip.equipType == EquipmentType.SOUL_STONE)
                {
                    NGUITools.AddSprite(m_sprLefIcon.gameObject, res_Material, UIEquipment.GetEquipById(sign.objId).icon).SetDimensions(51, 51);
                }
                else
                {
                    NGUITools.AddSprite(m_sprLefIcon.gameObject, hero_equip_Material, UIEquipment.GetEquipById(sign.objId).icon).SetDimensions(51, 51);
                }
                m_sprLefIcon.enabled = false;

                if (currentEquip.equipType == EquipmentType.SOUL_STONE)
                {
                    NGUITools.AddSprite(m_sprLefBg.gameObject, hero_equip_Material, "UI_hunpo_kuang").SetDimensions(52, 52);
                }
                else if (currentEquip.equipType == EquipmentType.EQUIP_FRAGMEN || currentEquip.equipType == EquipmentType.ROULEAU_FRAGMEN)
                {
                    // The frame name ends with the quality cast to int; for example, a quality
                    // value of 3 gives "UI_suipian_kuang_3".
                    NGUITools.AddSprite(m_sprLefBg.gameObject, hero_equip_Material, "UI_suipian_kuang_" + (int)currentEquip.quality).SetDimensions(52, 52);
                }
                else
                {
                    NGUITools.AddSprite(m_sprLefBg.gameObject, hero_equip_Material, "UI_weapon_kuang_" + (int)currentEquip.quality).SetDimensions(52, 52);
                }


                // Shows the name, "x", and valNum multiplied by bsTime.
                m_labelActionContentVip.text = currentEquip.name + "x" + sign.valNum * bsTime;
                m_sprLefBg.enabled = false;
            }
            // For classId 0, only propId 2 is drawn; other class-0 rows keep the original sprites
            // enabled and the label text already set.
            if (sign.classId == 0 && sign.propId == 2)
            {
                NGUITools.AddSprite(m_sprLefIcon.gameObject, hunShi_Material, "UI_chongzhi_04").SetDimensions(51, 51);

                m_sprLefIcon.enabled = false;
                m_sprLefBg.enabled = false;
                m_labelActionContentVip.text = " x " + sign.valNum * bsTime;
                m_labelActionContentVip.gameObject.SetActive(true);
            }
            // The label first gets the sign day; the call below overwrites it with the VIP level
            // through the same text 1061, or hides it when the row has no VIP level.
            m_labelDayNum.text = string.Format(LanguageTools.GetText(1061), sign.SignDay);
            Init(DictVIPDataBlo.GetVIPLevelById(sign.vipLevelId));
        }
    }
}
