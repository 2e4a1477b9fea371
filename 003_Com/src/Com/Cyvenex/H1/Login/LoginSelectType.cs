/*
 * Shows the login type choice and waits until m_SelectType is set from outside. A quick choice
 * marks both the session and AppStoreCtrl for quick login and goes to LOGIN_QUICK. An account
 * choice goes to zone lookup on iOS SDK platforms and to the account register/login state
 * otherwise. The choice UI is shown on Enter and hidden on Exit.
 */
using UnityEngine;

using Com.Cyvenex.H1.Communication;

using ProtoBuf;

using NetWork.Layer;



namespace Com.Cyvenex.H1.Login

{	
	public class LoginSelectType : FSMState

	{

		public LoginManager.LoginType m_SelectType = LoginManager.LoginType.LOGIN_TYPE_NO;



		public LoginSelectType(StateID id, FSMControl machine)

			:base(id, machine)

		{

		}

		

		public override StateID CheckTransitions()

		{

			// CheckTransitions writes shared login state itself, on the same tick that it sees the
			// choice.
			if (m_SelectType == LoginManager.LoginType.LOGIN_TYPE_QUICK)

			{

				AppStoreCtrl.m_bQuickLogin = true;

				LoginManager.getInstance().m_LoginType = LoginManager.LoginType.LOGIN_TYPE_QUICK;

				return StateID.LOGIN_QUICK;

			}

			else if (m_SelectType == LoginManager.LoginType.LOGIN_TYPE_ACCOUNT)

			{

				AppStoreCtrl.m_bQuickLogin = false;

				if(SDKTools.platformId != 0 && AppStoreCtrl.m_bIOS)

					return StateID.LOGIN_GET_ZONE;

				else

					return StateID.LOGIN_ACCOUNT_REGISTER_LOGIN;

			}

			

			return now_state_id;

		}

		

		public override void Enter()

		{

			m_SelectType= LoginManager.LoginType.LOGIN_TYPE_NO;

			

			((LoginLogic)fsm).Main.ShowLoginTypeUI();

			

			base.Enter();

		}

		

		public override void Exit()

		{			

			((LoginLogic)fsm).Main.HideLoginTypeUI();

			

			base.Exit();

		}

	}

}
