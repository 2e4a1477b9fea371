/*
 * Fills one reward row from a ClassId/ObjId/PropId triple and a count. Init picks the sprite and
 * name from a currency table, from UIHero or from UIEquipment, and Width reports the background
 * widget's width.
 */
using UnityEngine;

namespace UI
{
    /// <summary>
    /// One row of a reward list: the thing's picture, its name and how many. classId 0 is a
    /// currency (propId 1 money, 2 ruby, 24 power), 1 a hero (objId), 2 goods (objId).
    /// </summary>
    public class RewardListItem : MonoBehaviour
    {
        public UIWidget background;
        public UISprite icon;
        public UILabel nameLabel;
        public UILabel countLabel;

        public int Width
        {
            get { return background.width; }
        }

        public void Init(int classId, int objId, int propId, int count)
        {
            // Only the three branches below set icon and name; any other classId, or a currency
            // propId other than 1, 2 and 24, leaves both as they were, while the count is still
            // written.
            if (classId == 0)
            {
                if (propId == 1)
                {
                    icon.spriteName = "UI_yinbi";
                    nameLabel.text = LanguageTools.GetText(2050);
                }
                else if (propId == 2)
                {
                    icon.spriteName = "UI_yuanbao";
                    nameLabel.text = LanguageTools.GetText(2051);
                }
                else if (propId == 24)
                {
                    icon.spriteName = "UI_icon_food";
                    nameLabel.text = LanguageTools.GetText(4527);
                }
            }
            else if (classId == 1)
            {
                UIHero hero = UIHero.GetHeroById(objId);
                icon.spriteName = hero.heroPic;
                nameLabel.text = hero.heroName;
            }
            else if (classId == 2)
            {
                UIEquipment equip = UIEquipment.GetEquipById(objId);
                icon.spriteName = equip.icon;
                nameLabel.text = equip.name;
            }
            // The count is shown after an x with no formatting, so 5 becomes x5 and -3 becomes
            // x-3.
            countLabel.text = "x" + count;
        }
    }
}
