using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
	/// <summary>
	/// After the database: goes on to the resource download when the version check asked for it
	/// and named resources, else to the end of the update.
	/// </summary>
	public class UnzipGetRes : FSMState
	{
		private UnzipControl m_UnzipControl = null;

		public UnzipGetRes(StateID id, FSMControl machine)
			: base(id, machine)
		{
			m_UnzipControl = (UnzipControl)fsm;
		}

		public override void Enter()
		{
			m_UnzipControl.SetState((int)UnzipControl.SLIDER_STATE.download_res);
			m_UnzipControl.SetPercent(0.9f);

			base.Enter();
		}

		public override StateID CheckTransitions()
		{
			if (m_UnzipControl.mCheckRes && m_UnzipControl.mUpdateList != null && m_UnzipControl.mUpdateList.Count > 0)
			{
				return StateID.LOGIN_UNZIP_DOWN_RES;
			}

			return StateID.LOGIN_UNZIP_END;
		}
	}
}
