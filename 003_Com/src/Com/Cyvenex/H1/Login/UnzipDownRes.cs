/*
 * Resource step that only sets the slider label to download_res on Enter and moves to
 * LOGIN_UNZIP_END on its first check.
 */
using UnityEngine;



namespace Com.Cyvenex.H1.Login

{
	public class UnzipDownRes :FSMState

	{

		private UnzipControl m_Parent = null;

		public UnzipDownRes(StateID id, FSMControl machine)

			: base(id, machine)

		{

			m_Parent = (UnzipControl)base.fsm;

		}



		public override void Enter()

		{

			m_Parent.SetState((int)UnzipControl.SLIDER_STATE.download_res);

			

			base.Enter();

		}

		

		public override StateID CheckTransitions()

		{

			return StateID.LOGIN_UNZIP_END;

		}



		

	}

}
