/*
 * Shows one reward item on the before-battle screen. InitItem takes the equipment at a position in
 * StaticData.equipList_Handle and draws soul stones as a framed sprite, other items through the
 * base icon. It then measures itself so that pressing opens the item description through
 * DescManager and releasing hides it.
 */
using UnityEngine;

namespace UI
{
    public class BattleBeforeItem : TemplateIcon
    {

        public UISprite SoulSprite;
        protected UIEquipment mEquipment;
        protected Vector3 mDescPos = Vector3.zero;

        public virtual void InitItem(int _pos)
        {
            // _pos indexes the shared equipment list directly, so it must lie within that list's
            // range.
            mEquipment = StaticData.equipList_Handle[_pos];

            //灵魂石会有边框所以需要移除
            if (mEquipment.equipType == EquipmentType.SOUL_STONE)
            {
                this.uiIcon.spriteName = mEquipment.icon;
                // For soul stones, iconAtlas is used as the sprite name of the frame sprite.
                this.SoulSprite.spriteName = mEquipment.iconAtlas;
                this.uiTexture.gameObject.SetActive(false);
            }
            else
            {
                Init(mEquipment.icon, mEquipment.iconAtlas);
                this.SoulSprite.gameObject.SetActive(false);
            }

            SetDescPos();
        }

        private void SetDescPos()
        {
            float fx = 0;
            float fy = 0;
            UIWidget[] arrUIWidget = this.gameObject.GetComponentsInChildren<UIWidget>();
            foreach (UIWidget panel in arrUIWidget)
            {
                if (panel.width > fx)
                {
                    fx = panel.width;
                }
                if (panel.height > fy)
                {
                    fy = panel.height;
                }
            }
            // Same anchor rule as the hero icon: half the widest child width, and the tallest
            // child height.
            mDescPos = new Vector3(fx * 0.5f, fy);
        }

        //按钮的事件
        private void OnPress(bool state)
        {
            if (state)
            {
                DescManager.Instance.CallItemDesc(this.transform, mDescPos, mEquipment);
            }
            else
            {
                DescManager.Instance.HideDesc();
            }
        }


    }
}
