using UnityEngine;

namespace UI
{
	/// <summary>A copy (stage) to choose in a list of where something drops: its picture and name;
	/// a click hands the cell to the list's handler. Empty when no copy is given.</summary>
	public class CopyChooseItem : CopyItem
	{
		int copyId;

		public void Init(int _copyId, UIEventListener.VoidDelegate onClick)
		{
			copyId = _copyId;
			CopyData copy = StaticData.dictCopyDataDic[copyId];
			Init(copy.pic, copy.copyName);
			UIEventListener.Get(gameObject).onClick = onClick;
			gameObject.SetActive(true);
		}

		public void Init()
		{
			copyId = 0;
			UIEventListener.Get(gameObject).onClick = null;
			gameObject.SetActive(false);
		}

		public int GetCopyId()
		{
			return copyId;
		}
	}
}
