using UnityEngine;

namespace UI
{
	/// <summary>A copy (stage) in a list: its picture and its name.</summary>
	public class CopyItem : MonoBehaviour
	{
		public UISprite picture;
		public UILabel nameLabel;

		public void Init(string texture, string copyName)
		{
			picture.spriteName = texture;
			nameLabel.text = copyName;
		}
	}
}
