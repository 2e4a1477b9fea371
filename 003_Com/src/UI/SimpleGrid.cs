using UnityEngine;
using System.Collections.Generic;

namespace UI
{
	/// <summary>
	/// A grid that places each object added to it in the next cell, CountPerRow cells to a row,
	/// Width by Height apart, down and to the right from its origin. It does not reparent: the
	/// caller puts the object where it belongs.
	/// </summary>
	public class SimpleGrid : MonoBehaviour
	{
		public float Width = 100f;
		public float Height = 100f;
		public int CountPerRow = 1;
		/// <summary>The objects added, in order.</summary>
		public List<GameObject> dataList = new List<GameObject>();

		public void AddChild(GameObject child)
		{
			int index = dataList.Count;
			dataList.Add(child);
			int perRow = Mathf.Max(1, CountPerRow);
			child.transform.localPosition = new Vector3(index % perRow * Width, -(index / perRow) * Height, 0);
		}
	}
}
