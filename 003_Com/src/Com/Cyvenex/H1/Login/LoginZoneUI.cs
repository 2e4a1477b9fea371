/*
 * Shows the server list from LoginManager and returns to zone lookup once m_bChangeServer is set
 * from outside. The flag is cleared on each Enter and the list is hidden on Exit.
 */
using UnityEngine;



using ProtoBuf;

using NetWork.Layer;



using Com.Cyvenex.H1.Communication;



namespace Com.Cyvenex.H1.Login

{
	public class LoginZoneUI : FSMState

	{

		

		public bool m_bChangeServer = false;

		

		public LoginZoneUI(StateID id, FSMControl machine)

			:base(id, machine)

		{

			

		}

		

		public override StateID CheckTransitions()

		{

			if (m_bChangeServer)

			{

				return StateID.LOGIN_GET_ZONE;

			}

			

			return now_state_id;

			

		}

		

		public override void Enter()

		{

			m_bChangeServer = false;

			

			((LoginLogic)fsm).Main.ShowServerListUI(LoginManager.getInstance().m_ServerList);

			

			base.Enter();

		}

		

		public override void Exit()

		{

			((LoginLogic)fsm).Main.HideServerListUI();

			

			base.Exit();

		}

	}

}
