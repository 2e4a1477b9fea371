/*
 * Sub-state of UnzipControl that copies the bundled database asset Resources DB/H1 to the path the
 * control exposes as m_sDB_TempPath, then moves to LOGIN_UNZIP_GET_SQLITE. Both completion flags
 * are set synchronously during Enter, so the transition happens on the first check. It also clears
 * the control's server file and password fields.
 */
using ProtoBuf;

using NetWork.Layer;

using UnityEngine;



using Com.Cyvenex.H1.Communication;



namespace Com.Cyvenex.H1.Login

{
	public class UnzipAskPwd : FSMState

	{

		private UnzipControl m_UnzipControl = null;

		

		private	bool m_bAskFinish = false;

		

		private bool m_bPasswordCreateFinish = false;

		

		private string m_AskPsw = "/H1";

		

		public UnzipAskPwd( StateID id, FSMControl machine )

			:base(id, machine)

		{

			m_UnzipControl = (UnzipControl)fsm;

		}

		

		public override void Enter()

		{

			m_AskPsw = "/H1.xx";

			

			m_bAskFinish = false;

			

			m_bPasswordCreateFinish = false;

			

			m_UnzipControl.SetState((int)UnzipControl.SLIDER_STATE.check_local_version);



			AskVersionPwd();

			

			base.Enter();

		}

		

		public override StateID CheckTransitions()

		{

			if (m_bAskFinish && m_bPasswordCreateFinish)

			{

				return StateID.LOGIN_UNZIP_GET_SQLITE;

			}

			

			return now_state_id;

		}

		

		public override void Exit()

		{

			// A progress of 0.5 shows as 0.625 on the slider through SetPercent.
			m_UnzipControl.SetPercent(0.5f);

			base.Exit();

		}

		

		private void AskVersionPwd()

		{			

			CSSqliteUnzipPwd askSqlUnzip = new CSSqliteUnzipPwd();

			askSqlUnzip.version = m_UnzipControl.m_sLocalVersionPro + "|" + SDKTools.platformId;

			

			m_UnzipControl.mServerFile = string.Empty;

			m_UnzipControl.mServerPassword = string.Empty;

			

			m_bAskFinish = true;

			

			GetLocalDBFile ();

		}

		

		void GetLocalDBFile ()

		{

			TextAsset dbAsset = (TextAsset)Resources.Load ("DB/H1", typeof(TextAsset));

			// Overwrites any existing file at that path. If the resource is missing,
			// Resources.Load returns null and reading bytes throws here.
			System.IO.File.WriteAllBytes (m_UnzipControl.m_sDB_TempPath, dbAsset.bytes);

			Resources.UnloadAsset (dbAsset);

			m_bPasswordCreateFinish = true;

		}

	}

}
