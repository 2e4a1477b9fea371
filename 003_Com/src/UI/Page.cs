using UnityEngine;
using System.Collections.Generic;

namespace UI
{
	/// <summary>
	/// A page of the UI. PageManager opens it from its layout UI/&lt;name&gt; with an option string
	/// "k=v&amp;k2=v2", parsed into options; the page overrides the steps of its life on the stack.
	/// </summary>
	public class Page : MonoBehaviour
	{
		/// <summary>The option string the page was opened with.</summary>
		public string creatParam = string.Empty;
		/// <summary>The options, parsed from the option string. SaveOptString writes into it what
		/// the page needs to open again as it was.</summary>
		public Dictionary<string, string> options = new Dictionary<string, string>();
		/// <summary>The name the page was opened by (its layout's name).</summary>
		public string pageName;

		public PageManager mPageManager { get { return PageManager.GetInstance(); } }

		/// <summary>"a=1&amp;b=2" gives a→1, b→2. A part without '=' gives an empty value; a value
		/// may itself hold '='; empty parts are skipped, and a repeated key keeps the last value.</summary>
		public static Dictionary<string, string> ParseOptString(string optString)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();
			if (string.IsNullOrEmpty(optString)) return result;
			foreach (string part in optString.Split('&'))
			{
				if (part.Length == 0) continue;
				int eq = part.IndexOf('=');
				if (eq < 0) result[part] = string.Empty;
				else result[part.Substring(0, eq)] = part.Substring(eq + 1);
			}
			return result;
		}

		/// <summary>Closes the page: PageManager takes it off the stack and shows the page below.</summary>
		public void Close()
		{
			PageManager.GetInstance().ClosePage(this);
		}

		/// <summary>The page opens (after its layout is made and options are set).</summary>
		protected virtual void DoOpen() { }
		/// <summary>The page closes, before its object goes.</summary>
		protected virtual void DoClose() { }
		/// <summary>A page that may not repeat is opened again while it is on the stack.</summary>
		public virtual void DoReopen() { }
		/// <summary>The page is covered by another: it saves into options what it needs to open as it was.</summary>
		protected virtual void SaveOptString() { }
		/// <summary>The page's object is about to be destroyed (closed, or dropped to free memory).</summary>
		public virtual void OnMemoryPageDestory() { }
		/// <summary>The page that covered this one was closed; this one shows again.</summary>
		public virtual void OnCoverPageRemove() { }

		internal void RunOpen() { DoOpen(); }
		internal void RunClose() { DoClose(); }
		internal void RunSaveOptString() { SaveOptString(); }
	}
}
