using System.IO;
using UnityEngine;

using ICSharpCode.SharpZipLib.Zip;

namespace Com.Cyvenex.H1.Login
{
	/// <summary>
	/// Unzips the dictionary database, downloaded (or taken from the app) into the temp file, into
	/// the data folder, where SqliteGate opens it; then drops the temp file. A file that can't be
	/// unzipped is downloaded again.
	/// </summary>
	public class UnzipGetSql : FSMState
	{
		private UnzipControl m_UnzipControl = null;

		private bool m_bUnzipFinish = false;

		private bool m_bUnzipFailed = false;

		public UnzipGetSql(StateID id, FSMControl machine)
			: base(id, machine)
		{
			m_UnzipControl = (UnzipControl)fsm;
		}

		public override void Enter()
		{
			m_bUnzipFinish = false;
			m_bUnzipFailed = false;

			m_UnzipControl.SetState((int)UnzipControl.SLIDER_STATE.unzip_sqlite);
			m_UnzipControl.SetPercent(0.6f);

			try
			{
				UnzipFile(m_UnzipControl.m_sDB_TempPath, Path.GetDirectoryName(m_UnzipControl.m_sDB_PwdPath), m_UnzipControl.mServerPassword);
				File.Delete(m_UnzipControl.m_sDB_TempPath);
				m_bUnzipFinish = true;
			}
			catch (System.Exception e)
			{
				Debug.LogError("Unzip sqlite failed: " + e.Message);
				m_bUnzipFailed = true;
			}

			base.Enter();
		}

		public override StateID CheckTransitions()
		{
			if (m_bUnzipFailed)
			{
				return StateID.LOGIN_UNZIP_DOWN_SQLITE;
			}
			if (m_bUnzipFinish)
			{
				return StateID.LOGIN_UNZIP_GET_RES;
			}

			return now_state_id;
		}

		public override void Exit()
		{
			m_UnzipControl.SetPercent(0.8f);
			base.Exit();
		}

		/// <summary>
		/// Writes each file of the zip into the folder, under its name in the zip. An empty
		/// password reads an unprotected zip.
		/// </summary>
		public static void UnzipFile(string sZipPath, string sFolder, string sPassword)
		{
			using (ZipInputStream zip = new ZipInputStream(File.OpenRead(sZipPath)))
			{
				if (!string.IsNullOrEmpty(sPassword))
				{
					zip.Password = sPassword;
				}
				ZipEntry entry;
				while ((entry = zip.GetNextEntry()) != null)
				{
					if (!entry.IsFile)
					{
						continue;
					}
					string sTarget = Path.Combine(sFolder, Path.GetFileName(entry.Name));
					using (FileStream output = File.Create(sTarget))
					{
						zip.CopyTo(output);
					}
				}
			}
		}
	}
}
