/*
 * Final unzip sub-state. It fills the slider, writes the server version to version.txt and adopts
 * it as the local version, then sets m_bCheckFinish so LoginUnZip can leave. It also shows the
 * version and, in debug mode, points HTTP at mAppUrl.
 */
using UnityEngine;




using ProtoBuf;

using NetWork.Layer;



using Com.Cyvenex.H1.DbModel;

using Com.Cyvenex.H1.Communication.Model;

using Com.Cyvenex.H1.Communication;



namespace Com.Cyvenex.H1.Login

{
	public class UnzipEnd :FSMState

	{

		private UnzipControl m_Parent = null;

		public UnzipEnd(StateID id, FSMControl machine)

			: base(id, machine)

		{

			m_Parent = (UnzipControl)base.fsm;

		}



		public override void Enter()

		{

			m_Parent.SetPercent(1.0f);



			SetVersionFile();

			m_Parent.SetPwd();



			m_Parent.m_bCheckFinish = true;

			m_Parent.m_LoginLogic.Main.SetVersion(m_Parent.m_sLocalVersionPro);

			

			DebugModeServerPath();

			

			base.Enter();

		}



		private void SetVersionFile()

		{

			// false means the file is overwritten, so it holds only the latest server version.
			System.IO.StreamWriter sw = new System.IO.StreamWriter(m_Parent.m_sVersion, false);

			sw.Write(m_Parent.m_sServerVersionPro);

			sw.Close();

			

			m_Parent.m_sLocalVersionPro = m_Parent.m_sServerVersionPro;

		}

		

		// APP审核后的线上版本

		private void DebugModeServerPath()

		{

			// The same mAppUrl used as the app update link becomes the HTTP server address here.
			if (m_Parent.mCheckDebugModle)

			{

				NetManager.instance.ReconnectHttp(m_Parent.mAppUrl);

				StaticData.server_ip = m_Parent.mAppUrl;

				Debug.Log("Reconnect url is: " + m_Parent.mAppUrl);

			}

		}

	}

}
