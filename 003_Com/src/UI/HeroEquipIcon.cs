using UnityEngine;

namespace UI
{
	/// <summary>
	/// One of a hero's equipment slots on the hero panel: the goods its quality asks for, dressed or
	/// not, with a mark when the bag holds it to dress. A click on the Icon of a slot with goods goes
	/// to onClick.
	/// </summary>
	public class HeroEquipIcon : MonoBehaviour
	{
		public GameObject Icon;
		public UISprite iconSprite;
		public GameObject canDressMark;

		UIHeroEquipment mEquip;

		public void Init(UIHeroEquipment equip, UIEventListener.VoidDelegate onClick)
		{
			mEquip = equip;
			canDressMark.SetActive(equip != null && equip.equipState == EquipmentState.HAVE_CAN_DRESS);
			// A slot the hero's quality does not ask for stays an empty frame.
			iconSprite.spriteName = equip == null ? string.Empty : "equip_" + equip.goodsId;
			iconSprite.alpha = equip != null && equip.equipState == EquipmentState.HAD_DRESS ? 1f : 0.5f;
			UIEventListener.Get(Icon).onClick = equip == null ? null : onClick;
		}

		public UIHeroEquipment GetEquipData()
		{
			return mEquip;
		}
	}
}
