/*
 * First login state. It chooses the HTTP server address, starts networking and sets up the loading
 * slider UI. It advances to the unzip state once at least one second has passed and Main is
 * available. Update drives the slider from elapsed time but caps it at 0.25, the point above which
 * UnzipControl.SetPercent maps its own progress.
 */
using UnityEngine;



namespace Com.Cyvenex.H1.Login

{

	public class LoginEnter : FSMState

	{

		/// <summary>
		/// Seconds since Enter. CheckTransitions compares it with 1, and Update divides it by
		/// m_TimeAll to get the slider value.
		/// </summary>
		private float m_TimeAlreay = 0.0f;

		private LoginLogic m_Logic = null;

		private float m_TimeAll = 1;

		

		public LoginEnter(StateID id, FSMControl machine)

			:base(id, machine)

		{

		}

		public override StateID CheckTransitions()

		{

			if (m_TimeAlreay >= 1f && m_Logic.Main != null)

			{

				return StateID.LOGIN_UNZIP;

			}

			return now_state_id;

		}

		public override void Enter()

		{

			m_Logic = (LoginLogic)fsm;

			m_TimeAlreay = 0f;

			InitHost();

			InitNet();

			InitUI();

			m_Logic.Main.m_RootAnim.gameObject.SetActive(false);

			base.Enter();

		}

		public override void Update(float deltaTime)

		{

			m_TimeAlreay += deltaTime;

			float fTemp = m_TimeAlreay / m_TimeAll;

			// Example: 0.1 s elapsed gives 0.1, and anything from 0.25 s on gives 0.25 because of
			// the cap.
			m_Logic.ENSetSliderValue( fTemp > 0.25f ? 0.25f : fTemp );

			base.Update(deltaTime);

		}

		private void InitHost()

		{

			// These three platform ids use the backup domain with PingTaiServerIp as the fallback;
			// every other id uses ZeroDomain with DefaultServerIP.
			if(SDKTools.platformId == 2 || SDKTools.platformId == 42 || SDKTools.platformId == 1)

			{

				InitHost(StaticData.BackupServerDomain, StaticData.PingTaiServerIp, StaticData.serial_server);

			}

			else

			{

				InitHost(StaticData.ZeroDomain, StaticData.DefaultServerIP, StaticData.serial_server);

			}

		}

		private void InitHost(string sHost, string sHttpOtherPath, string sFormat)

		{

			string sIP = StaticData.Domain2Ip(sHost);

			string sHttp = string.Empty;

			// If the host does not resolve to an IP, the fallback address is used as is. Otherwise
			// sFormat is filled with the host name, not with the resolved IP.
			if (string.IsNullOrEmpty(sIP))

			{

				sHttp = sHttpOtherPath;

			}

			else

			{

				sHttp = string.Format(sFormat, sHost);

			}

			StaticData.server_ip = sHttp;

		}

		

		private void InitNet()

		{

			m_Logic.ENInitNet();

		}

		

		private void InitUI()

		{

			m_Logic.Main.ShowSliderUI();

			

			m_Logic.Main.SetSliderState(2820);

			

			m_Logic.Main.HideLoginTypeUI();

			m_Logic.Main.HideLoginUI();

			m_Logic.Main.HideMainUI();

			m_Logic.Main.HideServerListUI();

		}

	}

}
