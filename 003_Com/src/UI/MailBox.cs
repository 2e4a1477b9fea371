using UnityEngine;
using System.Collections.Generic;

namespace UI
{
	/// <summary>
	/// The mailbox page (the town opens it as "MailBox"): one row (MailItem, made from mailTemplate
	/// under grid) a mail of the player's mailbox; a click on a row opens the mail
	/// (MailContentSuccess, id=the mail's id). DeleteMail takes a claimed mail's row off the list.
	/// </summary>
	public class MailBox : Page
	{
		public UIGrid grid;
		public GameObject mailTemplate;

		private List<MailItem> rows = new List<MailItem>();

		protected override void DoOpen()
		{
			foreach (UIMail mail in StaticData.mailbox)
			{
				GameObject go = Object.Instantiate(mailTemplate) as GameObject;
				go.transform.parent = grid.transform;
				go.transform.localScale = Vector3.one;
				go.SetActive(true);
				MailItem row = go.GetComponent<MailItem>();
				row.Init(mail.id);
				UIEventListener.Get(go).onClick = OnMailClick;
				rows.Add(row);
			}
			grid.repositionNow = true;
		}

		private void OnMailClick(GameObject go)
		{
			mPageManager.OpenPage("MailContentSuccess", "id=" + go.GetComponent<MailItem>().mailid);
		}

		/// <summary>
		/// The mail itself stays in StaticData.mailbox: the letter still marks it read as it closes.
		/// </summary>
		public void DeleteMail(int id)
		{
			MailItem row = rows.Find(r => r.mailid == id);
			if (row == null)
			{
				return;
			}
			rows.Remove(row);
			GameObject.Destroy(row.gameObject);
			grid.repositionNow = true;
		}
	}
}
