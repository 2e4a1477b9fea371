using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.MessageBox;

/// <summary>
/// Message boxes over the pages, made from the layouts UI/MsgBox (a text with a confirm and a
/// cancel button) and UI/PopupTextBox (a text that rises, fades and goes by itself).
/// </summary>
public static class BoxManager
{
	public delegate void ConfirmHandler(bool isConfirm);
	public delegate void OneButtonHandler();

	static readonly List<GameObject> boxes = new List<GameObject>();

	/// <summary>A text with one button that closes it.</summary>
	public static MsgBox CreateMsgBox(string text)
	{
		return Make(text, null, null, false, false, null, null);
	}

	/// <summary>The order went through: a text with one button.</summary>
	public static MsgBox CreateOrderSuccess(string text)
	{
		return Make(text, null, null, false, false, null, null);
	}

	/// <summary>A text with one button that calls callback and closes the box.</summary>
	public static MsgBox CreateOneDelMsgBox(string text, OneButtonHandler callback)
	{
		return Make(text, null, null, false, false, null, callback);
	}

	/// <summary>A text with confirm and cancel: callback hears which, then the box closes.</summary>
	public static MsgBox CreateMessageBoxWithCofirmAndCancelButton(string text, ConfirmHandler callback)
	{
		return Make(text, null, null, true, false, callback, null);
	}

	public static MsgBox CreateMessageBoxWithCofirmAndCancelButton(string text, string confirmText, string cancelText, ConfirmHandler callback)
	{
		return Make(text, confirmText, cancelText, true, false, callback, null);
	}

	/// <summary>keepOpen: the box stays after confirm, for the callback to close it (CleanAllBox).</summary>
	public static MsgBox CreateMessageBoxWithCofirmAndCancelButton(string text, string confirmText, string cancelText, bool keepOpen, ConfirmHandler callback)
	{
		return Make(text, confirmText, cancelText, true, keepOpen, callback, null);
	}

	/// <summary>A text that shows a moment and goes by itself.</summary>
	public static void CreatePopupTextBox(string text)
	{
		GameObject box = Place("UI/PopupTextBox");
		if (box == null) return;
		box.GetComponentInChildren<UILabel>().text = text;
	}

	/// <summary>Closes every open box.</summary>
	public static void CleanAllBox()
	{
		foreach (GameObject box in boxes) if (box != null) Object.Destroy(box);
		boxes.Clear();
	}

	internal static void Close(MsgBox box)
	{
		boxes.Remove(box.gameObject);
		Object.Destroy(box.gameObject);
	}

	static MsgBox Make(string text, string confirmText, string cancelText, bool withCancel, bool keepOpen, ConfirmHandler confirm, OneButtonHandler one)
	{
		GameObject go = Place("UI/MsgBox");
		if (go == null) return null;
		boxes.Add(go);
		MsgBox box = go.GetComponent<MsgBox>();
		box.Init(text, confirmText, cancelText, withCancel, keepOpen, confirm, one);
		return box;
	}

	static GameObject Place(string layout)
	{
		GameObject template = Resources.Load(layout) as GameObject;
		if (template == null)
		{
			Debug.LogWarning("BoxManager: no layout " + layout);
			return null;
		}
		GameObject go = Object.Instantiate(template) as GameObject;
		GameObject root = GameObject.Find("UI Root");
		if (root != null) go.transform.SetParent(root.transform, false);
		return go;
	}
}

namespace Com.Cyvenex.H1.MessageBox
{
	/// <summary>The message box's script: its text, a confirm button and, when asked for, a cancel button.</summary>
	public class MsgBox : MonoBehaviour
	{
		public UILabel content;
		public GameObject confirm;
		public GameObject cancel;
		public UILabel confirmLabel;
		public UILabel cancelLabel;

		BoxManager.ConfirmHandler onConfirm;
		BoxManager.OneButtonHandler onOne;
		bool keepOpen;

		internal void Init(string text, string confirmText, string cancelText, bool withCancel, bool keep, BoxManager.ConfirmHandler confirmHandler, BoxManager.OneButtonHandler one)
		{
			content.text = text;
			if (confirmText != null) confirmLabel.text = confirmText;
			if (cancelText != null) cancelLabel.text = cancelText;
			cancel.SetActive(withCancel);
			keepOpen = keep;
			onConfirm = confirmHandler;
			onOne = one;
		}

		public void OnConfirm()
		{
			if (!keepOpen) BoxManager.Close(this);
			if (onConfirm != null) onConfirm(true);
			if (onOne != null) onOne();
		}

		public void OnCancel()
		{
			BoxManager.Close(this);
			if (onConfirm != null) onConfirm(false);
		}
	}
}
