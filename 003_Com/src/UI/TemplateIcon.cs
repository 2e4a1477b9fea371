using UnityEngine;

namespace UI
{
	/// <summary>
	/// An icon made of sprites: Init(a, b) shows a in uiIcon and b in uiTexture (a hero's frame and
	/// picture, an item's picture and quality frame); iconAtlas and icon serve the icons that name
	/// their atlas.
	/// </summary>
	public class TemplateIcon : MonoBehaviour
	{
		public UISprite uiTexture;
		public UISprite uiIcon;
		public UISprite iconAtlas;
		public UISprite icon;

		public void Init(string iconName, string textureName)
		{
			uiIcon.spriteName = iconName;
			uiTexture.spriteName = textureName;
		}
	}
}
