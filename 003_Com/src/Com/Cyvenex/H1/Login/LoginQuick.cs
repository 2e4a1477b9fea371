/*
 * Decides which login mode the session uses and then moves straight to zone lookup. If the session
 * has no mode yet, it reads the saved mode: quick login sets the account id to -1 and the key to
 * empty, and account login reloads the saved id and key. If the session is already in quick mode,
 * the credentials are cleared the same way. If the session mode is already account, neither branch
 * runs and the state does not transition.
 */
using ProtoBuf;

using NetWork.Layer;



using Com.Cyvenex.H1.Communication;



namespace Com.Cyvenex.H1.Login

{
	public class LoginQuick : FSMState

	{

		private bool m_bQuickFinish = false;

		public LoginQuick( StateID id, FSMControl machine )

			: base(id, machine)

		{

		}

		

		public override StateID CheckTransitions()

		{

			if (m_bQuickFinish)

			{

				return StateID.LOGIN_GET_ZONE;	

			}

			

			return now_state_id;

		}

		

		public override void Enter()

		{

			m_bQuickFinish = false;

			LoadAccountData();

			base.Enter();

		}

		

		private void LoadAccountData()

		{

			// 获得本地登陆方式

			if (LoginManager.getInstance().m_LoginType == LoginManager.LoginType.LOGIN_TYPE_NO)

			{

				if (LoginManager.GetLoginType() == LoginManager.LoginType.LOGIN_TYPE_QUICK)

				{

					LoginManager.getInstance().m_LoginAccountId = -1;

					LoginManager.getInstance().m_LoginAccountKey = string.Empty;

					LoginManager.getInstance().m_LoginType = LoginManager.LoginType.LOGIN_TYPE_QUICK;

				}

				else if (LoginManager.GetLoginType() == LoginManager.LoginType.LOGIN_TYPE_ACCOUNT)

				{

					long lAccountId = LoginManager.GetAccountID();

					LoginManager.getInstance().m_LoginAccountId = lAccountId;

					LoginManager.getInstance().m_LoginAccountKey = LoginManager.GetAccountKey();

					LoginManager.getInstance().m_LoginType = LoginManager.LoginType.LOGIN_TYPE_ACCOUNT;

				}

				// Set whenever the session had no mode, even when the saved mode is neither quick
				// nor account, in which case the credentials are left unchanged.
				m_bQuickFinish = true;

			}

			// 快捷登陆

			else if (LoginManager.getInstance().m_LoginType == LoginManager.LoginType.LOGIN_TYPE_QUICK)

			{

				LoginManager.getInstance().m_LoginAccountId = -1;

				LoginManager.getInstance().m_LoginAccountKey = string.Empty;

				m_bQuickFinish = true;

			}

		}

	}

}
