using UnityEngine;

namespace UI
{
	/// <summary>
	/// A list cell's scale effect; a cell that turns it off (enabled = false) shows at its own size.
	/// </summary>
	public class CellScale : MonoBehaviour
	{
	}
}
