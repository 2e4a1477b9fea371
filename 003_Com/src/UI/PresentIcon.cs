/*
 * Fills a reward icon: each of the two sprites and two labels is set only when its field is
 * assigned, so a template without a count or name label skips that part.
 */
using UnityEngine;

namespace UI
{
	public class PresentIcon : TemplateIcon
	{
		public GameObject num;
		public GameObject cname;

		public void InitIcon(string iconAtlas,string icon,int n,string name)
		{
			if(this.iconAtlas != null)
			{
				this.iconAtlas.spriteName = iconAtlas;
			}

			if(this.icon != null)
			{
				this.icon.spriteName = icon;
			}

			if(num != null)
			{
				num.GetComponent<UILabel>().text = n.ToString();
			}
			if(cname != null)
			{
				cname.GetComponent<UILabel>().text =  name.ToString();
			}

		}
	}
}
