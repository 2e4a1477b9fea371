/*
 * Main-menu state that fetches the zone list, caches it on LoginManager for the session, and waits
 * for the player to choose to change server or begin the game. m_SeverType is set from outside
 * this class and, together with m_IsGetServerList, decides between the server list UI and
 * LOGIN_TO_BEGIN. LogoutToBegin sends the machine back to LOGIN_ENTER. On SDK platforms
 * (platformId not 0), Update starts the SDK login once and requests the zone list after the SDK
 * marks the login as checked.
 */
using System;

using System.Collections.Generic;

using UnityEngine;



using ProtoBuf;

using NetWork.Layer;



using Com.Cyvenex.H1.DbModel;

using Com.Cyvenex.H1.Communication.Model;

using Com.Cyvenex.H1.Communication;



namespace Com.Cyvenex.H1.Login

{

	public class LoginGetZone : FSMState

	{		

		/// <summary>
		/// Set by the UI and reset to NONE on each Enter.
		/// </summary>
		public LoginLogic.ServerType m_SeverType = LoginLogic.ServerType.SERVER_TYPE_NONE;

		

		private bool m_LogoutToBegin = false;

		

		private LoginMain m_LoginMainUI = null;

		

		public LoginGetZone(StateID id, FSMControl machine)

			:base(id, machine)

		{

		}

		

		public override StateID CheckTransitions()

		{			

			if (m_LogoutToBegin)

			{

				return StateID.LOGIN_ENTER;

			}

			

			if (m_SeverType == LoginLogic.ServerType.SERVER_TYPE_CHANGE_SERVER && LoginManager.getInstance().m_IsGetServerList)

			{

				return StateID.LOGIN_ZONE_UI;

			}

			

			if (m_SeverType == LoginLogic.ServerType.SERVER_TYPE_BEGIN_GAME && LoginManager.getInstance().m_IsGetServerList)

			{

				// && binds tighter than ||, so this reads as (nonzero platform and SDK login
				// checked) or platform 0.
				if(SDKTools.platformId != 0 && SDKTools.sdkLoginChecked || SDKTools.platformId == 0)

				{

					return StateID.LOGIN_TO_BEGIN;

				}

				

			}

			return now_state_id;

		}

		

		public override void Enter()

		{

			m_LoginMainUI = ((LoginLogic)fsm).Main;

			

			m_LogoutToBegin = false;

			

			m_SeverType = LoginLogic.ServerType.SERVER_TYPE_NONE;

			

			if(SDKTools.platformId != 0)

			{

				((LoginLogic)fsm).Main.m_VersionLabel.SetActive(false);

			}

			else

			{

				((LoginLogic)fsm).Main.m_VersionLabel.SetActive(true);

			}

			

			m_LoginMainUI.ShowMainUI();



			// On SDK platforms the list is requested here only if the SDK login has already been
			// checked or an iOS quick login is active; otherwise Update requests it later.
			if(SDKTools.platformId == 0 || SDKTools.sdkLoginChecked || (AppStoreCtrl.m_bIOS && AppStoreCtrl.m_bQuickLogin))	

			{

				GZAskSeverList();

			}

			

			base.Enter();

		}

		

		public override void Update(float deltaTime)

		{

			if(SDKTools.platformId != 0 && !SDKTools.sdkLoginChecked && !SDKTools.waitForCSCheckSDK && SDKTools.sdkInitSuccess)

			{

				// Raised before calling so the SDK login is requested only once rather than every
				// frame.
				SDKTools.waitForCSCheckSDK = true;

				SDKTools.Call("login");

			}

			if (SDKTools.sdkLoginChecked && !SDKTools.csCheckSDKReady && !LoginManager.getInstance().m_IsGetServerList)

			{

				GZAskSeverList();

				// Makes this delayed request fire at most once.
				SDKTools.csCheckSDKReady = true;

			}

		}

		

		private void GZAskSeverList()

		{

			Debug.Log("Ask Server List");

			

			// The network is asked only when no list is cached yet; otherwise the UI is refreshed
			// from the cached zones.
			if (!LoginManager.getInstance().m_IsGetServerList || LoginManager.getInstance().m_ZoneList == null)

			{

				CSAskZoneList askZone = new CSAskZoneList();

				askZone.platformId = SDKTools.platformId;

				NetManager.instance.SendHttp(10002, askZone, GZAskServerListDone, true);

			}

			else

			{

				m_LoginMainUI.FreshMainUI(LoginManager.getInstance().m_ZoneList);

			}

		}

		

		private void GZAskServerListDone(Packet packet, bool b_Success)

		{

			if (b_Success == true)

			{

				// 此部分用于H1获取数据

				SCAskZoneList msg = (SCAskZoneList)packet.Body;

				

				LoginManager.getInstance().InitConfigZoneList(msg);

				

				m_LoginMainUI.FreshMainUI(LoginManager.getInstance().m_ZoneList);

				

				// Set only after the list is stored and shown, so CheckTransitions cannot leave
				// before the UI has data.
				LoginManager.getInstance().m_IsGetServerList = true;

			}

			else

			{

				// On failure, the error box's callback sends the request again.
				BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2805), GZAskSeverList);

			}

			

			Debug.Log("Get Server List: " + LoginManager.getInstance().m_ServerList.Count);

		}

		

		public void LogoutToBegin()

		{

			m_LogoutToBegin = true;

			

			BoxManager.CleanAllBox();

		}

	}

}
