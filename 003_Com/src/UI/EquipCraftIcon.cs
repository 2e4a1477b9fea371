using UnityEngine;
using Com.Cyvenex.H1.Layer;

namespace UI
{
	/// <summary>An item's icon where it is made or shown whole (the soul stone of a hero): the item's
	/// picture in its quality's frame, and its name.</summary>
	public class EquipCraftIcon : ItemIcon
	{
		/// <summary>grey: shown as not held; canClick: a press shows the item.</summary>
		public void Init(UIEquipment equipment, bool grey, bool canClick)
		{
			Init("UI_weapon_kuang_" + (int)equipment.quality, equipment.icon, grey, canClick);
			SetName(equipment.name);
		}
	}
}
