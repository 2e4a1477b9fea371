/*
 * Shows a mail attachment as a sprite and a count; pressing it shows the description of equipment
 * eqID just below it, and releasing hides it.
 */
using UnityEngine;

namespace UI
{
public class MailHeroIcon : MonoBehaviour {

    public UISprite face;
    public UILabel number;
    public bool isPress = false;
    public int eqID;


    /// <summary>
    /// life is used as the sprite name and numbera as the count text.
    /// </summary>
    public void Init(int id, string life, int numbera)
    {
        face.spriteName = life;
        number.text = numbera.ToString();
        eqID = id;
    }

    /// <summary>
    /// Raises the press event.
    /// </summary>
    /// <param name="isPress">If set to <c>true</c> is press.</param>
    private void OnPress(bool isPress)
    {
        if (isPress)
        {
            this.isPress = true;
            DescManager.Instance.CallItemDesc(gameObject.transform, new Vector3(0, -20, 0), UIEquipment.GetEquipById(eqID));
        }
        else
        {
            this.isPress = false;
            DescManager.Instance.HideDesc();
        }
    }
}
}
