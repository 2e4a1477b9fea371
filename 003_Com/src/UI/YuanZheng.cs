using UnityEngine;

namespace UI
{
	/// <summary>
	/// The expedition's page (opened as "YuanZheng" once the stages are asked): a button (made from
	/// stageTemplate under grid, named by the stage's number) a stage of StaticData.expeditionInfo,
	/// which shows that stage in the stage window.
	/// </summary>
	public class YuanZheng : Page
	{
		public UIGrid grid;
		public GameObject stageTemplate;
		public YuanZhengCopyInfoWindow copyInfoWindow;

		protected override void DoOpen()
		{
			foreach (int copyNum in StaticData.expeditionInfo.dictExpeditionCopyInfo.Keys)
			{
				GameObject go = NGUITools.AddChild(grid.gameObject, stageTemplate);
				go.name = copyNum.ToString();
				go.SetActive(true);
				UIEventListener.Get(go).onClick = OnStageClick;
			}
			grid.repositionNow = true;
		}

		private void OnStageClick(GameObject go)
		{
			// The window draws its stage as it shows (OnEnable).
			copyInfoWindow.gameObject.SetActive(false);
			copyInfoWindow.Init(int.Parse(go.name));
			copyInfoWindow.gameObject.SetActive(true);
		}
	}
}
