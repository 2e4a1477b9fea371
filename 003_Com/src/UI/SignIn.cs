using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
	/// <summary>
	/// The sign-in page (the town opens it as "SignIn"): one cell (SignAskGet, made from cellTemplate
	/// under grid, named by its day) a reward of StaticData.sign; the sign button signs today in
	/// (10114), and the day's reward is the player's.
	/// </summary>
	public class SignIn : Page
	{
		public UIGrid grid;
		public GameObject cellTemplate;

		protected override void DoOpen()
		{
			StartCoroutine(MakeCells());
		}

		/// <summary>The cells start (their own texts) a frame before they show their rewards.</summary>
		IEnumerator MakeCells()
		{
			List<SignAskGet> cells = new List<SignAskGet>();
			foreach (UISign sign in StaticData.sign)
			{
				GameObject go = NGUITools.AddChild(grid.gameObject, cellTemplate);
				go.name = sign.SignDay.ToString();
				go.SetActive(true);
				cells.Add(go.GetComponent<SignAskGet>());
			}
			grid.repositionNow = true;
			yield return null;
			int i = 0;
			foreach (UISign sign in StaticData.sign)
				cells[i++].Init(sign, 0);
		}

		public void OnSign()
		{
			NetManager.instance.SendHttp(10114, new CSSignIn(), SignInCallback, true);
		}

		/// <summary>
		/// The next day's reward, MultipleNum times where the player's VIP level reaches the day's;
		/// then today's state again (the town's mark follows it).
		/// </summary>
		void SignInCallback(Packet packet, bool isSuccess)
		{
			if (!isSuccess)
				return;
			foreach (UISign sign in StaticData.sign)
			{
				if (sign.SignDay != StaticData.signTimes + 1)
					continue;
				int vipLimit = DictVIPDataBlo.GetVIPLevelById(sign.vipLevelId);
				int times = vipLimit > 0 && StaticData.userData.vipLevel >= vipLimit ? sign.multipleNum : 1;
				ObjHelper.AddObject(new List<ObjCondition> { new ObjCondition(sign.classId, sign.objId, sign.propId, sign.valNum * times) });
			}
			StaticData.AskTodaySignInfo();
		}
	}
}
