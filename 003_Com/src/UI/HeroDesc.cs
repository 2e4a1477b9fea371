/*
 * Hero description popup. Init picks the skill or normal atlas and fills the icon, boss star,
 * position, level and profession labels. RePosition then moves the popup so it stays inside its
 * UIPanel, taking the largest child widget's width and height as the popup size.
 */
using UnityEngine;

namespace UI
{
    public class HeroDesc : TemplateIcon
    {

        public GameObject Star;
        public UILabel LBLocation;
        public UILabel LBRank;
        public UILabel LBProfess;
        public UIAtlas Atlas;
        public UIAtlas SkillIconAtlas;

        //初始化描述
        public void Init(SimpleHeroInfo _simpleHeroInfo)
        {
            if (_simpleHeroInfo.skillHero)
                this.uiTexture.atlas = SkillIconAtlas;
            else
                this.uiTexture.atlas = Atlas;
                        
            Init(_simpleHeroInfo.bg,_simpleHeroInfo.iconSpr);
            // The star marks the lead hero (the boss).
            Star.SetActive(_simpleHeroInfo.isBoss);
            LBLocation.text = _simpleHeroInfo.pos.ToString();
            LBRank.text = _simpleHeroInfo.level;
            LBProfess.text = _simpleHeroInfo.professName;
            RePosition();
        }

        //描述随着数据的改变重定位
        private void RePosition()
        {
            // The panel is treated as centered on the origin, with bounds at plus and minus half
            // its width and height.
            UIPanel _panel = this.GetComponent<UIPanel>();
            float fPx = _panel.width;
            float fPy = _panel.height;
            Debug.Log("f: " + fPx + " : " + fPy);

            float gx = this.transform.localPosition.x;
            float gy = this.transform.localPosition.y;
            Debug.Log("p: " + gx + " : " + gy);

            //获取描述的实际大小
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
            Debug.Log("fx: " + fx + " : " + fy);

            //重定位
            if (-gy > fPy * 0.5f)
            {
                gy = - fPy * 0.5f;
            }
            if (gy + fy > fPy * 0.5f)
            {
                gy = fPy * 0.5f - fy;
            }

            // Horizontally the popup is centered on gx with width fx. With panel width 800, fx 200
            // and gx 380, 480 exceeds 400, so gx becomes 300. The right-edge check runs last, so
            // it wins when the popup is wider than the panel.
            if (fx * 0.5f - gx > fPx * 0.5f)
            {
                gx = (fx - fPx) * 0.5f;
            }
            if (gx + fx * 0.5f > fPx * 0.5f)
            {
                gx = (fPx - fx) * 0.5f;
            }

            this.transform.localPosition = new Vector3(gx, gy);
            Debug.Log("NewPos: " + this.transform.localPosition);
        }


    }
}
