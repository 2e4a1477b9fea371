using UnityEngine;
using Com.Cyvenex.H1.Layer;

namespace UI
{
	/// <summary>
	/// The bag page (SiderBar opens it with GoodType=0, the goods, or GoodType=1, the soul stones):
	/// one cell (made from itemTemplate under grid, named by the goods' id) a goods the player holds
	/// of that type; a tap on a cell shows it in the item popup (Introduce) of the page.
	/// </summary>
	public class BagList : Page
	{
		public UIGrid grid;
		public GameObject itemTemplate;
		public Introduce introduce;

		protected override void DoOpen()
		{
			bool stones = options["GoodType"] == "1";
			foreach (UIEquipment equip in StaticData.equipList_Handle)
			{
				if (equip.haveCount <= 0 || (equip.equipType == EquipmentType.SOUL_STONE) != stones)
					continue;
				GameObject go = NGUITools.AddChild(grid.gameObject, itemTemplate);
				go.name = equip.equipId.ToString();
				go.SetActive(true);
				ItemIcon icon = go.GetComponent<ItemIcon>();
				icon.Init(equip.iconAtlas, equip.icon, false, true);
				icon.SetName(equip.name);
				UIEventListener.Get(go).onClick = OnItemClick;
			}
			grid.repositionNow = true;
		}

		private void OnItemClick(GameObject go)
		{
			introduce.Init(UIEquipment.GetEquipById(int.Parse(go.name)));
			introduce.Open();
		}

		/// <summary>
		/// When the bag page is open (also under the pages it opened), its item popup shows its
		/// item again, e.g. the count left after pills were used.
		/// </summary>
		public static void RefreshCurrentItem()
		{
			Page bag = PageManager.GetInstance().BagList;
			if (bag == null)
				return;
			foreach (Introduce popup in bag.GetComponentsInChildren<Introduce>(true))
				if (popup.equipment != null)
					popup.Init(popup.equipment);
		}
	}
}
