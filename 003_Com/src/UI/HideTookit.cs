using UnityEngine;

namespace UI
{
	/// <summary>A part of the UI that stands beside the pages (the side bar) and that a page's
	/// options show or hide as the page opens.</summary>
	public abstract class HideTookit : MonoBehaviour
	{
		public abstract void Show();
		public abstract void Hide();
	}

	/// <summary>Something that shows a tip (a red point) when there is news for the player.</summary>
	public interface ITipable
	{
		bool TipVisable { get; set; }
	}
}
