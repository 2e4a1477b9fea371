using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
	/// <summary>
	/// The account screen: the player types a name and a password and logs in or registers
	/// (LoginLogic.ACSetAccount_Login / ACSetAccount_Register set atype), or goes back to the
	/// choice of login type.
	/// </summary>
	public class LoginAccountRL : FSMState
	{
		public LoginLogic.AccountType atype = LoginLogic.AccountType.ACCOUNT_TYPE_NONE;

		private bool m_ToLoginType = false;

		public LoginAccountRL(StateID id, FSMControl machine)
			: base(id, machine)
		{
		}

		public override StateID CheckTransitions()
		{
			if (m_ToLoginType)
			{
				return StateID.LOGIN_SELECT_TYPE;
			}

			if (atype == LoginLogic.AccountType.ACCOUNT_TYPE_LOGIN || atype == LoginLogic.AccountType.ACCOUNT_TYPE_REGISTER)
			{
				return StateID.LOGIN_CHECK;
			}

			return now_state_id;
		}

		public override void Enter()
		{
			atype = LoginLogic.AccountType.ACCOUNT_TYPE_NONE;
			m_ToLoginType = false;

			((LoginLogic)fsm).Main.ShowLoginUI();

			base.Enter();
		}

		public override void Exit()
		{
			((LoginLogic)fsm).Main.HideLoginUI();

			base.Exit();
		}

		public void ToLoginType()
		{
			m_ToLoginType = true;
		}
	}
}
