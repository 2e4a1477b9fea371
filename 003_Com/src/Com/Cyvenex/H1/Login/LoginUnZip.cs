/*
 * Runs the nested UnzipControl machine, which checks versions and fetches data, by forwarding
 * Update to it, and leaves once it reports m_bCheckFinish. The next state depends on the platform:
 * non-iOS SDK platforms go to SDK init, iOS SDK platforms go to login type selection, and platform
 * 0 goes to selection or quick login depending on whether a login type was saved. Exit hides the
 * slider and copies the local version onto LoginLogic.
 */
using UnityEngine;



using ProtoBuf;

using NetWork.Layer;



using Com.Cyvenex.H1.DbModel;

using Com.Cyvenex.H1.Communication.Model;

using Com.Cyvenex.H1.Communication;



namespace Com.Cyvenex.H1.Login

{
	public class LoginUnZip : FSMState

	{

		private LoginLogic m_LoginLogic = null;

		

		private UnzipControl m_UnzipControl = null;



		public LoginUnZip(StateID id, FSMControl machine)

			: base(id, machine)

		{

			m_LoginLogic = (LoginLogic)fsm;

		}

		

		public override StateID CheckTransitions()

		{

			if ( m_UnzipControl.m_bCheckFinish )

			{

				if(SDKTools.platformId != 0 && !AppStoreCtrl.m_bIOS)

				{

					Debug.Log("平台登陆");

					return StateID.LOGIN_SDK_INIT;

				}

				else if(SDKTools.platformId != 0 && AppStoreCtrl.m_bIOS)

				{

					return StateID.LOGIN_SELECT_TYPE;

				}

				else if (LoginManager.GetLoginType() == LoginManager.LoginType.LOGIN_TYPE_NO)

				{

					return StateID.LOGIN_SELECT_TYPE;

				}

				else if (LoginManager.GetLoginType() != LoginManager.LoginType.LOGIN_TYPE_NO)

				{

					return StateID.LOGIN_QUICK;

				}

			}

			

			return now_state_id;

		}

		

		public override void Enter()

		{

			// A new control is built on every Enter, so each visit starts its sub-machine again
			// from LOGIN_UNZIP_ENTER.
			m_UnzipControl = new UnzipControl(m_LoginLogic);

			base.Enter();

		}

		

		public override void Update(float deltaTime)

		{

			m_UnzipControl.Update(deltaTime);

		}

		

		public override void Exit()

		{

			m_LoginLogic.Main.HideSliderUI();

			

			m_LoginLogic.m_sLocalVersion = m_UnzipControl.m_sLocalVersionPro;

			

			Debug.Log("local version is: " + m_LoginLogic.m_sLocalVersion);

			

			m_UnzipControl = null;

			

			base.Exit();

		}

	}

}
