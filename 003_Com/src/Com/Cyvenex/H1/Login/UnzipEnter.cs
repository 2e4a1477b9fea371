using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
	/// <summary>
	/// Confirms the local version: the data version kept in version.txt by the last update, or the
	/// app's own version (StaticData.VersionCode) where that is newer or nothing is kept. The
	/// version check then sends it to the server.
	/// </summary>
	public class UnzipEnter : FSMState
	{
		private UnzipControl m_UnzipControl = null;

		private bool m_bEnterFinish = false;

		public UnzipEnter(StateID id, FSMControl machine)
			: base(id, machine)
		{
			m_UnzipControl = (UnzipControl)fsm;
		}

		public override void Enter()
		{
			m_bEnterFinish = false;

			m_UnzipControl.SetState((int)UnzipControl.SLIDER_STATE.init_app_version);
			m_UnzipControl.SetPercent(0f);

			string sAppVersion = StaticData.VersionCode;
			string sLocalVersion = sAppVersion;
			if (System.IO.File.Exists(m_UnzipControl.m_sVersion))
			{
				string sKept = System.IO.File.ReadAllText(m_UnzipControl.m_sVersion).Trim();
				if (CompareVersion(sKept, sAppVersion) > 0)
				{
					sLocalVersion = sKept;
				}
			}
			m_UnzipControl.m_sLocalVersionPro = sLocalVersion;
			Debug.Log("local version: " + sLocalVersion + " app version: " + sAppVersion);

			m_bEnterFinish = true;

			base.Enter();
		}

		public override StateID CheckTransitions()
		{
			if (m_bEnterFinish)
			{
				return StateID.LOGIN_UNZIP_ASK_VERSION;
			}

			return now_state_id;
		}

		public override void Exit()
		{
			m_UnzipControl.SetPercent(0.1f);
			base.Exit();
		}

		/// <summary>
		/// Compares dotted versions ("1.9.2.0.0") part by part as numbers; a missing part counts
		/// as 0 and a part that is not a number as -1. Below 0: a is older; 0: the same; above 0:
		/// a is newer.
		/// </summary>
		public static int CompareVersion(string a, string b)
		{
			string[] pa = (a ?? string.Empty).Split('.');
			string[] pb = (b ?? string.Empty).Split('.');
			int count = Mathf.Max(pa.Length, pb.Length);
			for (int i = 0; i < count; i++)
			{
				int va = i < pa.Length ? VersionPart(pa[i]) : 0;
				int vb = i < pb.Length ? VersionPart(pb[i]) : 0;
				if (va != vb)
				{
					return va < vb ? -1 : 1;
				}
			}
			return 0;
		}

		private static int VersionPart(string part)
		{
			int value;
			return int.TryParse(part.Trim(), out value) ? value : -1;
		}
	}
}
