using UnityEngine;



namespace Com.Cyvenex.H1.Login

{

	public class LoginEnter : FSMState

	{

		private float m_TimeAlreay = 0.0f;

		private LoginLogic m_Logic = null;

		private float m_TimeAll = 1;

		

		public LoginEnter(StateID id, FSMControl machine)

			:base(id, machine)

		{

		}

		public override StateID CheckTransitions()

		{

			if (m_TimeAlreay >= 1f && m_Logic.m_Host != null)

			{

				return StateID.LOGIN_UNZIP;

			}

			return m_StateID;

		}

		public override void Enter()

		{

			m_Logic = (LoginLogic)m_Parent;

			m_TimeAlreay = 0f;

			InitHost();

			InitNet();

			InitUI();

			m_Logic.m_Host.m_RootAnim.gameObject.SetActive(false);

			base.Enter();

		}

		public override void Update(float deltaTime)

		{

			m_TimeAlreay += deltaTime;

			float fTemp = m_TimeAlreay / m_TimeAll;

			m_Logic.ENSetSliderValue( fTemp > 0.25f ? 0.25f : fTemp );

			base.Update(deltaTime);

		}

		private void InitHost()

		{

			if(SDKTools.iPlatform == 2 || SDKTools.iPlatform == 42 || SDKTools.iPlatform == 1)

			{

				InitHost(StaticData.sHostInternal, StaticData.sHttpInternalPath, StaticData.sFormatHttp);

			}

			else

			{

				InitHost(StaticData.sHost, StaticData.sHttpPath, StaticData.sFormatHttp);

			}

		}

		private void InitHost(string sHost, string sHttpOtherPath, string sFormat)

		{

			string sIP = StaticData.Domain2Ip(sHost);

			string sHttp = string.Empty;

			if (string.IsNullOrEmpty(sIP))

			{

				sHttp = sHttpOtherPath;

			}

			else

			{

				sHttp = string.Format(sFormat, sHost);

			}

			StaticData.sHttpIP = sHttp;

		}

		

		private void InitNet()

		{

			m_Logic.ENInitNet();

		}

		

		private void InitUI()

		{

			m_Logic.m_Host.ShowSliderUI();

			

			m_Logic.m_Host.SetSliderState(2820);

			

			m_Logic.m_Host.HideLoginTypeUI();

			m_Logic.m_Host.HideLoginUI();

			m_Logic.m_Host.HideMainUI();

			m_Logic.m_Host.HideServerListUI();

		}

	}

}
