/*
 * Asks the server for the current game version, sending the local version and the platform id
 * joined by '|'. The reply fills shared fields on UnzipControl: the server version, the
 * '|'-separated flag string in mServerFile, the database and app URLs, and the resource update
 * list. UnzipCheckApp reads these next. The state waits for the reply and then moves to
 * LOGIN_UNZIP_CHECK_APP; on failure an error box retries the request.
 */
using System;

using System.Collections.Generic;

using ProtoBuf;

using NetWork.Layer;



using Com.Cyvenex.H1.DbModel;

using Com.Cyvenex.H1.Communication.Model;

using Com.Cyvenex.H1.Communication;
using ConfigGameResourceUpdate = Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate;



namespace Com.Cyvenex.H1.Login

{

	public class UnzipAskVer : FSMState

	{

		private UnzipControl m_UnzipContorl = null;

		

		private	bool m_bAskFinish = false;

		

		public UnzipAskVer( StateID id, FSMControl machine )

			:base(id, machine)

		{

			m_UnzipContorl = (UnzipControl)fsm;

		}

		

		public override void Enter()

		{

			// The list is created once and cleared on later visits, so a repeated visit does not
			// keep entries from an earlier reply.
			if (m_UnzipContorl.mUpdateList == null)

			{

				m_UnzipContorl.mUpdateList = new List<ConfigGameResourceUpdate>();

			}

			else

			{

				m_UnzipContorl.mUpdateList.Clear();

			}

			

			m_bAskFinish = false;

			

			m_UnzipContorl.SetPercent(0.15f);

			

			m_UnzipContorl.SetState((int)UnzipControl.SLIDER_STATE.get_server_version);

			

			AskVersion();

			

			base.Enter();

		}

		

		public override StateID CheckTransitions()

		{

			if (m_bAskFinish)

			{

				return StateID.LOGIN_UNZIP_CHECK_APP;

			}

			

			return now_state_id;

		}

		

		public override void Exit()

		{			

			m_UnzipContorl.SetPercent(0.2f);

			base.Exit();

		}

		

		private void AskVersion()

		{

			// 版本信息

			CSGameVersion askVersion = new CSGameVersion();

			// Local version v and platform id p are sent as "v|p".
			askVersion.version = m_UnzipContorl.m_sLocalVersionPro + "|" + SDKTools.platformId;

			UnityEngine.Debug.Log("Send Version is : " + askVersion.version);

			NetManager.instance.SendHttp(10162, askVersion, AskVersionDataDone, true);

		}

		

		private void AskVersionDataDone(Packet packet, bool b_Scuccess)

		{

			if (b_Scuccess)

			{

				SCGameVersion msg = (SCGameVersion)packet.Body;

				

				m_UnzipContorl.m_sServerVersionPro = msg.currentVer;

				UnityEngine.Debug.Log("m_sServerVersion: " + msg.currentVer);



				m_UnzipContorl.mServerFile = msg.downloadData;

				UnityEngine.Debug.Log("sDownloadData: " + msg.downloadData);

				

				m_UnzipContorl.m_sSqlUrl = msg.sqliteUrl;

				m_UnzipContorl.mServerPassword = string.Empty;

				

				m_UnzipContorl.mAppUrl = msg.appUrl;

				

				foreach (ConfigGameResourceUpdate update in msg.resDownloadUrl)

				{

					m_UnzipContorl.mUpdateList.Add(update);

				}



				// Set last so that CheckTransitions never sees a partly filled control.
				m_bAskFinish = true;

			}

			else

			{

				// 重试下载数据-清空BOX

				BoxManager.CleanAllBox();

				// AskVersion is the retry callback; m_bAskFinish stays false until a reply
				// succeeds.
				BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2808), AskVersion);

			}

		}

	}

}
