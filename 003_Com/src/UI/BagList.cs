namespace UI
{
	/// <summary>
	/// The bag page (SiderBar opens it; its list has no script in the first commit): the item
	/// popup (Introduce) of the item chosen in it.
	/// </summary>
	public class BagList : Page
	{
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
