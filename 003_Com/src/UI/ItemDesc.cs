/*
 * Item description popup. Init fills the title, quality, caption and icon from a UIEquipment.
 * RePosition then keeps the popup inside its UIPanel, using the largest child widget as its size
 * and the same clamping as the hero popup.
 */
using UnityEngine;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    public class ItemDesc : TemplateIcon
    {
        public UISprite SoulSpr;
        public UILabel LBTitle;
        public UILabel LB_numberTest;
        public UILabel LBAcquire;
        public UILabel LBDescribe;
        public UILabel LBRankStar;

        //初始化描述
        public void Init(UIEquipment _eq)
        {
            LBAcquire.text = LanguageTools.GetText(2011);

            // Both branches set the visibility of both SoulSpr and the texture, so a reused popup
            // never keeps the previous item's look.
            if (_eq.equipType == EquipmentType.SOUL_STONE)
            {
                this.uiIcon.spriteName = _eq.icon;
                this.SoulSpr.spriteName = _eq.iconAtlas;
                this.SoulSpr.gameObject.SetActive(true);
                this.uiTexture.gameObject.SetActive(false);
            }
            else
            {
                Init(_eq.icon, _eq.iconAtlas);
                this.uiTexture.gameObject.SetActive(true);
                this.SoulSpr.gameObject.SetActive(false);
            }
            LBTitle.text = _eq.name;
            // The quality number is written to two labels.
            LB_numberTest.text = _eq.quality.ToString();
            LBRankStar.text = _eq.quality.ToString();
            LBDescribe.text = _eq.equipCaption;
            RePosition();
        }

        //描述随着数据的改变重定位
        private void RePosition()
        {
            UIPanel _panel = this.GetComponent<UIPanel>();
            float fPx = _panel.width;
            float fPy = _panel.height;

            float gx = this.transform.localPosition.x;
            float gy = this.transform.localPosition.y;
            
            //获取描述的实际大小
            float fx = 0;
            float fy = 0;
            // The widest and tallest single child widget, such as a long caption label, stand in
            // for the popup's size.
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

            //重定位
            if (-gy > fPy / 2f)
            {
                gy = -fPy / 2f;
            }
            if (gy + fy > fPy / 2f)
            {
                gy = fPy / 2f - fy;
            }

            // Example: panel width 400, fx 300 and gx -100 give 150 + 100 = 250 > 200, so gx
            // becomes -50. The right check then sees -50 + 150 = 100, which fits.
            if (fx / 2f - gx > fPx / 2f)
            {
                gx = (fx - fPx) / 2f;
            }
            if (gx + fx / 2f > fPx / 2f)
            {
                gx = (fPx - fx) / 2f;
            }

            this.transform.localPosition = new Vector3(gx, gy);
            Debug.Log("NewPos: " + this.transform.localPosition);
    }

}
}
