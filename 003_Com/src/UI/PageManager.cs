using UnityEngine;
using System.Collections.Generic;

namespace UI
{
	/// <summary>
	/// Opens pages from their layouts UI/&lt;name&gt; under "UI Root" and keeps them on a stack: the top
	/// one is the current page and shows; the ones below are hidden until the pages above close.
	/// pageinfo says which pages may stand on the stack more than once; opening one that may not
	/// while it is there goes back to it. Going to battle drops the pages' objects but keeps the
	/// stack (names and saved options), so coming back opens the top page again as it was.
	/// </summary>
	public class PageManager : MonoBehaviour
	{
		class Entry
		{
			public string name;
			public Dictionary<string, string> options;
			public Page page;
		}

		static PageManager instance;
		readonly List<Entry> stack = new List<Entry>();

		/// <summary>The side bar beside the pages: a page's option issildershow=1 shows it, =0 hides it,
		/// none leaves it as it is.</summary>
		public HideTookit siderBar;

		public static PageManager GetInstance()
		{
			return instance;
		}

		void Awake()
		{
			instance = this;
		}

		/// <summary>The page on top of the stack, or null.</summary>
		public Page CurrentPage
		{
			get { return stack.Count == 0 ? null : stack[stack.Count - 1].page; }
		}

		/// <summary>The user setting page when it is on the stack, else null.</summary>
		public Page UserSetting
		{
			get
			{
				foreach (Entry e in stack) if (e.name == "UserSetting") return e.page;
				return null;
			}
		}

		/// <summary>The bag page when it is on the stack (hidden under the pages it opened), else null.</summary>
		public Page BagList
		{
			get
			{
				foreach (Entry e in stack) if (e.name == "BagList") return e.page;
				return null;
			}
		}

		/// <summary>The mailbox page when it is on the stack (hidden under the letter it opened), else null.</summary>
		public Page MailBox
		{
			get
			{
				foreach (Entry e in stack) if (e.name == "MailBox") return e.page;
				return null;
			}
		}

		/// <summary>The names of the pages on the stack, bottom first.</summary>
		public List<string> PageNames
		{
			get
			{
				List<string> names = new List<string>();
				foreach (Entry e in stack) names.Add(e.name);
				return names;
			}
		}

		Transform UIRoot
		{
			get
			{
				GameObject root = GameObject.Find("UI Root");
				return root != null ? root.transform : transform;
			}
		}

		/// <summary>
		/// Opens the page name with the option string options ("k=v&amp;k2=v2"). A page that may
		/// not repeat and is on the stack is brought back: the pages above it close, it takes
		/// the new options (when given) and DoReopen. Otherwise a new page is made from its
		/// layout, the current page saves its options and hides, and the new one DoOpen. A page
		/// without a layout is not opened: that is logged and null returned.
		/// </summary>
		public Page OpenPage(string name, string options)
		{
			PageInfo info = PageInfoTools.GetPageInfo(name);
			bool canRepeat = info != null && info.canRepeat;
			if (!canRepeat)
			{
				int at = stack.FindIndex(e => e.name == name);
				if (at >= 0)
				{
					while (stack.Count > at + 1) Pop();
					Entry entry = stack[at];
					if (!string.IsNullOrEmpty(options))
					{
						entry.options = Page.ParseOptString(options);
						entry.page.options = entry.options;
						entry.page.creatParam = options;
					}
					entry.page.gameObject.SetActive(true);
					ApplyBars(entry.options);
					entry.page.DoReopen();
					return entry.page;
				}
			}

			GameObject template = Resources.Load("UI/" + name) as GameObject;
			if (template == null)
			{
				Debug.LogWarning("PageManager: page " + name + " is missing (no layout UI/" + name + ")");
				return null;
			}
			Cover();
			Entry added = new Entry { name = name, options = Page.ParseOptString(options) };
			stack.Add(added);
			Make(added, template, options);
			return added.page;
		}

		/// <summary>Closes page: when it is the current page the page below shows again and hears
		/// OnCoverPageRemove; a page further down just leaves the stack.</summary>
		public void ClosePage(Page page)
		{
			int at = stack.FindIndex(e => e.page == page);
			if (at < 0) return;
			bool top = at == stack.Count - 1;
			Entry entry = stack[at];
			stack.RemoveAt(at);
			Drop(entry, true);
			if (top && stack.Count > 0) Uncover();
		}

		/// <summary>Closes the current page, as the back button does.</summary>
		public void Back()
		{
			if (CurrentPage != null) ClosePage(CurrentPage);
		}

		/// <summary>Shows the UI after the login: the side bar and the town, or the page on top when there is one.</summary>
		public void ShowUI()
		{
			UIRoot.gameObject.SetActive(true);
			if (siderBar != null) siderBar.Show();
			if (stack.Count == 0) OpenPage("Town", string.Empty);
			else Remake(stack[stack.Count - 1]);
		}

		/// <summary>Closes every page (back to the login).</summary>
		public void HideUI()
		{
			while (stack.Count > 0) Pop();
			BoxManager.CleanAllBox();
		}

		/// <summary>Before a battle: each page saves its options and its object goes, the side bar hides; the stack stays.</summary>
		public void ChangeToBattle()
		{
			BoxManager.CleanAllBox();
			if (siderBar != null) siderBar.Hide();
			for (int i = stack.Count - 1; i >= 0; i--)
			{
				Entry e = stack[i];
				if (e.page == null) continue;
				if (i == stack.Count - 1) e.page.RunSaveOptString();
				Drop(e, false);
			}
		}

		/// <summary>After a battle: the UI shows again (ShowUI), the top page from its saved options;
		/// backToForce goes back to the first page (the town) instead.</summary>
		public void ChangeUIBack(bool backToForce)
		{
			if (backToForce) while (stack.Count > 1) Pop();
			ShowUI();
		}

		void Make(Entry entry, GameObject template, string optString)
		{
			GameObject go = Instantiate(template) as GameObject;
			go.name = entry.name;
			go.transform.SetParent(UIRoot, false);
			entry.page = go.GetComponent<Page>();
			entry.page.pageName = entry.name;
			entry.page.options = entry.options;
			entry.page.creatParam = optString ?? string.Empty;
			ApplyBars(entry.options);
			entry.page.RunOpen();
		}

		void Remake(Entry entry)
		{
			if (entry.page != null) { entry.page.gameObject.SetActive(true); return; }
			GameObject template = Resources.Load("UI/" + entry.name) as GameObject;
			if (template != null) Make(entry, template, OptString(entry.options));
		}

		static string OptString(Dictionary<string, string> options)
		{
			List<string> parts = new List<string>();
			foreach (KeyValuePair<string, string> kv in options) parts.Add(kv.Key + "=" + kv.Value);
			return string.Join("&", parts.ToArray());
		}

		void ApplyBars(Dictionary<string, string> options)
		{
			string show;
			if (siderBar == null || !options.TryGetValue("issildershow", out show)) return;
			if (show == "0") siderBar.Hide(); else siderBar.Show();
		}

		void Cover()
		{
			if (stack.Count == 0) return;
			Page current = stack[stack.Count - 1].page;
			if (current == null) return;
			current.RunSaveOptString();
			current.gameObject.SetActive(false);
		}

		void Uncover()
		{
			Entry entry = stack[stack.Count - 1];
			if (entry.page == null) { Remake(entry); return; }
			entry.page.gameObject.SetActive(true);
			ApplyBars(entry.options);
			entry.page.OnCoverPageRemove();
		}

		void Pop()
		{
			Entry entry = stack[stack.Count - 1];
			stack.RemoveAt(stack.Count - 1);
			Drop(entry, true);
		}

		void Drop(Entry entry, bool closing)
		{
			Page page = entry.page;
			entry.page = null;
			if (page == null) return;
			if (closing) page.RunClose();
			page.OnMemoryPageDestory();
			page.gameObject.SetActive(false);
			Destroy(page.gameObject);
		}
	}
}
