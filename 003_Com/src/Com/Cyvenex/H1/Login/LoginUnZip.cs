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

			m_LoginLogic = (LoginLogic)m_Parent;

		}

		

		public override StateID CheckTransitions()

		{

			if ( m_UnzipControl.m_bCheckFinish )

			{

				if(SDKTools.iPlatform != 0 && !AppStoreCtrl.m_bIOS)

				{

					Debug.Log("平台登陆");

					return StateID.LOGIN_GET_ZONE;

				}

				else if(SDKTools.iPlatform != 0 && AppStoreCtrl.m_bIOS)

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

			

			return m_StateID;

		}

		

		public override void Enter()

		{

			m_UnzipControl = new UnzipControl(m_LoginLogic);

			base.Enter();

		}

		

		public override void Update(float deltaTime)

		{

			m_UnzipControl.Update(deltaTime);

		}

		

		public override void Exit()

		{

			m_LoginLogic.m_Host.HideSliderUI();

			

			m_LoginLogic.m_sLocalVersion = m_UnzipControl.m_sLocalVersionPro;

			

			Debug.Log("local version is: " + m_LoginLogic.m_sLocalVersion);

			

			m_UnzipControl = null;

			

			base.Exit();

		}

	}

}
