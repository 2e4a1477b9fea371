using UnityEngine;
using UI;

namespace Com.Cyvenex.H1.Layer
{
	/// <summary>An item's icon in a list: its picture in the frame of its quality, and its name.</summary>
	public class ItemIcon : TemplateIcon
	{
		public UILabel nameLabel;

		/// <summary>grey: the item is not held; canClick: a press shows the item.</summary>
		public void Init(string frame, string iconName, bool grey, bool canClick)
		{
			Init(iconName, frame);
			uiIcon.color = grey ? Color.gray : Color.white;
			BoxCollider box = GetComponent<BoxCollider>();
			if (box != null) box.enabled = canClick;
		}

		public void SetName(string text)
		{
			nameLabel.text = text;
		}
	}
}
