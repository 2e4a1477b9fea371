/*
 * Downloads the sqlite file from m_sSqlUrl in a coroutine on the login MonoBehaviour, writes it to
 * m_sDB_TempPath and moves to LOGIN_UNZIP_GET_SQLITE. While the request exists, Update maps WWW
 * progress into the 0.3 to 0.5 band of SetPercent, and Exit sets 0.5. A failed download shows an
 * error box whose callback restarts the coroutine.
 */
using UnityEngine;

using System.Collections;

using System.Collections.Generic;



using ProtoBuf;

using NetWork.Layer;



using Com.Cyvenex.H1.DbModel;

using Com.Cyvenex.H1.Communication.Model;

using Com.Cyvenex.H1.Communication;



namespace Com.Cyvenex.H1.Login

{

	public class UnzipDownSql : FSMState

	{

		private UnzipControl m_Parent = null;

		

		private WWW m_DownLoad = null;

		

		private bool m_Finish = false;

		

		public UnzipDownSql(StateID id, FSMControl machine)

			: base(id, machine)

		{

			m_Parent = (UnzipControl)base.fsm;

		}



		public override void Enter()

		{

			m_Finish = false;

			

			m_Parent.SetState((int)UnzipControl.SLIDER_STATE.download_sqlite);

			

			m_Parent.m_Login.StartCoroutine(DownSqlite());

			

			base.Enter();

		}

		

		public override StateID CheckTransitions()

		{

			if (m_Finish)

			{

				return StateID.LOGIN_UNZIP_GET_SQLITE;

			}

			return now_state_id;

		}

		

		public override void Exit()

		{

			m_Parent.SetPercent(0.5f);

			base.Exit();

		}

		

		public override void Update(float deltaTime)

		{

			if (m_DownLoad != null)

			{

				// Example: download progress 0.5 gives 0.4, which SetPercent shows as 0.55 on the
				// slider.
				float fdp = m_DownLoad.progress * 0.2f + 0.3f;

				m_Parent.SetPercent(fdp);

			}

		}

		

		IEnumerator DownSqlite()

		{

			if (System.IO.File.Exists(m_Parent.m_sDB_TempPath))

			{

				// The old file is removed first so that a failed download leaves no earlier
				// contents at this path.
				System.IO.File.Delete(m_Parent.m_sDB_TempPath);

			}

			

			m_DownLoad = new WWW(m_Parent.m_sSqlUrl);

			

			yield return m_DownLoad;

			

			if (!string.IsNullOrEmpty(m_DownLoad.error))

			{

				// 重试下载SQlite数据-清空BOX

				BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2803), DownloadFailed);

				// m_Finish stays false, so the state waits until a retry succeeds.
				yield break;

			}

			

			string p = m_Parent.m_sDB_TempPath;

			System.IO.File.WriteAllBytes(p, m_DownLoad.bytes);

			yield return null;

			

			// Cleared before m_Finish is set so that Update stops reporting progress.
			m_DownLoad = null;

			

			m_Finish = true;

			

			yield break;

		}



		private void DownloadFailed()

		{

			BoxManager.CleanAllBox();

			m_Parent.m_Login.StartCoroutine(DownSqlite());

		}

	}

}
