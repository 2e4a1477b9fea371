/*
 * Shows a mail body in an NGUI label, turning literal backslash-n and backslash-r sequences into
 * real line breaks, and empties the label when disabled.
 */
using UnityEngine;

namespace UI
{
	public class MailText : MonoBehaviour 
	{
		[SerializeField]
		
		private UILabel mailContent;
		[SerializeField]
		
		private UILabel mailFont;
		
		public void InitData(string text,string font)
		{
			mailContent.text=text.Replace("\\n","\n").Replace("\\r","\r");
			mailContent.mLineWidth=5;
			mailFont.text=LanguageTools.GetText(1250)+font;
		}
		public void InitData(string text)
		{
			mailContent.text=text.Replace("\\n","\n").Replace("\\r","\r");
			mailContent.mLineWidth=5;
		}

		public int  GetHeight()
		{
			return mailContent.height;
		}

		private void OnDisable()				
		{
			mailContent.text=string.Empty;
		}
	}
}
