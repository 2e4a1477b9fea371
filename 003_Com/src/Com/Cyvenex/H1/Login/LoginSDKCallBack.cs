using UnityEngine;

using NetWork.Layer;

using Com.Cyvenex.H1.Communication;

namespace Com.Cyvenex.H1.Login
{
	/// <summary>
	/// Sits on "UI Root", the object the phone SDK answers (SDKTools passes its name in init), and
	/// hands each answer to SDKTools' callback of the same name. Paid orders wait in
	/// SDKTools.waitForCheckOrderStrList until the server has checked them.
	/// </summary>
	public class LoginSDKCallBack : MonoBehaviour
	{
		// 未验证订单数
		private static int s_NewOrderCount = 0;

		public static void AddOrder()
		{
			s_NewOrderCount++;
		}

		void Update()
		{
			if (s_NewOrderCount > 0 && SDKTools.waitForCheckOrderStrList.Count > 0)
			{
				s_NewOrderCount = 0;

				CSCheckOrder csCheckOrder = new CSCheckOrder();
				csCheckOrder.orderStr = string.Join(",", SDKTools.waitForCheckOrderStrList.ToArray());
				NetManager.instance.SendHttp((int)NetUrl.CheckOrder, csCheckOrder, SDKTools.checkOrderCallBack, false);
			}
		}

		void initSuccess(string msg)
		{
			SDKTools.initSuccess(msg);
		}

		void initFailed(string msg)
		{
			SDKTools.initFailed(msg);
		}

		void loginSuccess(string msg)
		{
			SDKTools.loginSuccess(msg);
		}

		void loginFialed(string msg)
		{
			SDKTools.loginFialed(msg);
		}

		void orderSuccess(string msg)
		{
			SDKTools.orderSuccess(msg);
		}

		void orderFailed(string msg)
		{
			SDKTools.orderFailed(msg);
		}

		/// <summary>
		/// The SDK restarts the game: the game data is cleaned and the login begins anew.
		/// </summary>
		void restart(string msg)
		{
			ManagerController.instance.AppAuditToLogin();
		}
	}
}
