using UnityEngine;

using NetWork.Layer;

using Com.Cyvenex.H1.Communication;

namespace Com.Cyvenex.H1.Login
{
	/// <summary>
	/// Begins the game on the chosen zone: points the net at the zone's address and sends the
	/// account to it. The answer is kept for the async init, and later requests go as its player;
	/// the way of logging in is kept for the next start. A refusal goes back to the zone screen.
	/// </summary>
	public class Login2Begin : FSMState
	{
		private LoginLogic.LoginState m_BeginType = LoginLogic.LoginState.LOGIN_STATE_NONE;

		public Login2Begin(StateID id, FSMControl machine)
			: base(id, machine)
		{
		}

		public override StateID CheckTransitions()
		{
			if (m_BeginType == LoginLogic.LoginState.LOGIN_STATE_SUCCESS)
			{
				return StateID.LOGIN_ASYCINIT;
			}
			else if (m_BeginType == LoginLogic.LoginState.LOGIN_STATE_FAILD)
			{
				return StateID.LOGIN_GET_ZONE;
			}

			return now_state_id;
		}

		public override void Enter()
		{
			m_BeginType = LoginLogic.LoginState.LOGIN_STATE_NONE;

			((LoginLogic)fsm).Main.HideMainUI();

			BeginGame();

			base.Enter();
		}

		private void BeginGame()
		{
			LoginManager mgr = LoginManager.getInstance();

			if (mgr.selectedZone != null && !string.IsNullOrEmpty(mgr.selectedZone.path))
			{
				NetManager.instance.ReconnectHttp(mgr.selectedZone.path);
				StaticData.server_ip = mgr.selectedZone.path;
			}

			CSBeginGame msg = new CSBeginGame();
			msg.accountId = mgr.m_LoginAccountId;
			// 平台登陆时, 以服务器验证SDK登陆后给的令牌开始
			msg.accountKey = SDKTools.platformId != 0 ? SDKTools.ServerToken : mgr.m_LoginAccountKey;
			msg.zoneId = mgr.selectedZone == null ? 0 : mgr.selectedZone.ZoneId;
			msg.deviceKey = LoginManager.DeviceKey();

			NetManager.instance.SendHttp((int)NetUrl.BeginGame, msg, BeginGameDone, true);
		}

		private void BeginGameDone(Packet packet, bool b_Success)
		{
			if (b_Success)
			{
				LoginManager mgr = LoginManager.getInstance();

				SCBeginGame sc = (SCBeginGame)packet.Body;
				((LoginLogic)fsm).sc = sc;
				// 之后的请求以玩家身份发送
				NetManager.instance.userId = sc.playerBaseInfo.PId;

				mgr.SaveLoginData();
				LoginManager.LogTest();

				if (mgr.selectedZone != null)
				{
					SDKTools.setZone(mgr.selectedZone.ZoneId.ToString());
				}

				m_BeginType = LoginLogic.LoginState.LOGIN_STATE_SUCCESS;
			}
			else
			{
				BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2850), BoxManager.CleanAllBox);
				m_BeginType = LoginLogic.LoginState.LOGIN_STATE_FAILD;
			}
		}
	}
}
