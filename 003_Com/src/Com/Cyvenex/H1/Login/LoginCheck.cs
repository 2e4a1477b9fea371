/*
 * Sends the stored account name and password as either a login or a registration request over
 * HTTP, then waits for the reply to choose the next state. Enter picks the request from
 * m_NowLoginType, which must be set before the state is entered. The reply callbacks store the
 * account id and key on LoginManager and set m_CheckType, which CheckTransitions polls each tick.
 * Success moves on to zone lookup. Failure shows an error box and returns to the account
 * register/login state.
 */
using UnityEngine;



using ProtoBuf;

using NetWork.Layer;



using Com.Cyvenex.H1.DbModel;

using Com.Cyvenex.H1.Communication.Model;

using Com.Cyvenex.H1.Communication;
using PlatformAccount = Com.Cyvenex.H1.DbModel.PlatformAccount;



namespace Com.Cyvenex.H1.Login

{
	public class LoginCheck : FSMState

	{

		/// <summary>
		/// Result of the pending request. It stays NONE while the reply is outstanding, so
		/// CheckTransitions keeps the machine in this state.
		/// </summary>
		private LoginLogic.LoginState m_CheckType = LoginLogic.LoginState.LOGIN_STATE_NONE;

		public LoginLogic.CheckLoginType m_NowLoginType = LoginLogic.CheckLoginType.LOGIN_NOW_NONE;

		

		public LoginCheck( StateID id, FSMControl machine )

			:base(id, machine)

		{

			this.m_NowLoginType = LoginLogic.CheckLoginType.LOGIN_NOW_NONE;

		}

		

		public override StateID CheckTransitions()

		{

			if (this.m_CheckType == LoginLogic.LoginState.LOGIN_STATE_FAILD)

			{

				return StateID.LOGIN_ACCOUNT_REGISTER_LOGIN;

			}

			else if (this.m_CheckType == LoginLogic.LoginState.LOGIN_STATE_SUCCESS)

			{

				return StateID.LOGIN_GET_ZONE;

			}

			

			return now_state_id;

		}

		

		public override void Enter()

		{

			// Reset before sending so that a result left from an earlier visit cannot cause a
			// transition before the new reply arrives.
			this.m_CheckType = LoginLogic.LoginState.LOGIN_STATE_NONE;

			// If m_NowLoginType is neither ACCOUNT nor REGISTER, no request is sent, m_CheckType
			// stays NONE and the state never transitions.
			if (this.m_NowLoginType == LoginLogic.CheckLoginType.LOGIN_NOW_ACCOUNT)

			{

				CheckLoginAccount(LoginManager.getInstance().m_AccountName, LoginManager.getInstance().m_Password);	

			}

			else if (this.m_NowLoginType == LoginLogic.CheckLoginType.LOGIN_NOW_REGISTER)

			{

				CheckLoginRegister(LoginManager.getInstance().m_AccountName, LoginManager.getInstance().m_Password);	

			}

			base.Enter();

		}

		

		public override void Exit()

		{

			base.Exit();

		}

		

		public override void Update( float fTime )

		{

			base.Update(fTime);

		}

		

		//***********************  帐号登陆  *************************/

		private void CheckLoginAccount(string sAcccount, string sPwd)

		{

			CSLogin msg = new CSLogin();

			msg.username = LoginManager.Username(sAcccount);

			msg.password = LoginManager.Password(sPwd);

			msg.deviceKey = LoginManager.DeviceKey();

			

			// The login type is marked as account before the reply arrives; CKNetError sets it
			// back to LOGIN_TYPE_NO on failure.
			LoginManager.getInstance().m_LoginType = LoginManager.LoginType.LOGIN_TYPE_ACCOUNT;

			NetManager.instance.SendHttp(10008, msg, CKCheckLogin_Login, true);

		}

		

		private void CheckLoginRegister(string sAcccount, string sPwd)

		{

			CSRegister msg = new CSRegister();

			msg.username = LoginManager.Username(sAcccount);

			msg.password = LoginManager.Password(sPwd);

			msg.deviceKey = LoginManager.DeviceKey();

			

			LoginManager.getInstance().m_LoginType = LoginManager.LoginType.LOGIN_TYPE_ACCOUNT;

			NetManager.instance.SendHttp(10006, msg, CKCheckLogin_Register, true);

		}

		

		/// <summary>
		/// Callback for request 10008. The body is cast directly to SCLogin, so this relies on the
		/// reply carrying that type.
		/// </summary>
		private void CKCheckLogin_Login(Packet packet, bool b_Success)

		{

			if (b_Success == true)

			{

				SCLogin msg = (SCLogin)packet.Body;

				

				PlatformAccount accountData = ProtoToModel.toPlatformAccount(msg.accountInfo);

				

				SetSuccessData(accountData.AccountId, msg.accountKey);

			}

			else

			{

				CKNetError();

			}

		}

		

		/// <summary>
		/// Callback for request 10006, which mirrors the login callback but casts the body to
		/// SCRegister.
		/// </summary>
		private void CKCheckLogin_Register(Packet packet, bool b_Success)

		{

			if (b_Success == true)

			{

				SCRegister msg = (SCRegister)packet.Body;

				

				PlatformAccount accountData = ProtoToModel.toPlatformAccount(msg.accountInfo);

				

				SetSuccessData(accountData.AccountId, msg.accountKey);

			}

			else

			{

				CKNetError();

			}

		}

		

		/// <summary>
		/// Shared success path of both callbacks. The credentials are stored on the LoginManager
		/// singleton for later states, and the success flag is set last.
		/// </summary>
		private void SetSuccessData(long lAccountId, string sAccountKey)

		{

			LoginManager.getInstance().m_LoginAccountId = lAccountId;

			LoginManager.getInstance().m_LoginAccountKey = sAccountKey;

			this.m_CheckType = LoginLogic.LoginState.LOGIN_STATE_SUCCESS;

		}

		

		/// <summary>
		/// Failure path: clears the session login type and flags failure so that CheckTransitions
		/// returns to the register/login state. The box's callback only closes all boxes.
		/// </summary>
		private void CKNetError()

		{

			LoginManager.getInstance().m_LoginType = LoginManager.LoginType.LOGIN_TYPE_NO;

			this.m_CheckType = LoginLogic.LoginState.LOGIN_STATE_FAILD;

			BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2850), BoxManager.CleanAllBox);

		}

	}

}
