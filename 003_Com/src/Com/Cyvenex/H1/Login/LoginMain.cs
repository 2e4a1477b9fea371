using System.Collections.Generic;
using UnityEngine;

using Com.Cyvenex.H1.Communication;

namespace Com.Cyvenex.H1.Login
{
	/// <summary>
	/// The login scene's script: it creates LoginLogic, updates it each frame and shows the login
	/// screens the states ask for (loading bar, login type, account, zone, zone list). The screens'
	/// buttons call the handlers below, which hand the player's choice to LoginLogic.
	/// </summary>
	public class LoginMain : MonoBehaviour
	{
		// 服务器地址, 为空时使用 StaticData.server_ip
		public string url = string.Empty;

		// 加载条
		public GameObject m_SliderUI;
		public UISlider m_Slider;
		public UILabel m_SliderLabel;

		// 选择登陆方式
		public GameObject m_LoginTypeUI;

		// 账号登陆/注册
		public GameObject m_LoginUI;
		public UIInput m_AccountInput;
		public UIInput m_PasswordInput;

		// 开始游戏
		public GameObject m_MainUI;
		public UILabel m_ZoneName;

		// 服务器列表
		public GameObject m_ServerListUI;
		public UIGrid m_ServerGrid;
		public GameObject m_ServerItem;

		public GameObject m_VersionLabel;
		public Transform m_RootAnim;

		public UITexture login_back;
		public UITexture[] login_captain;

		private LoginLogic m_Logic = null;

		private List<GameObject> m_ServerItems = new List<GameObject>();

		public LoginLogic Logic
		{
			get { return m_Logic; }
		}

		void Start()
		{
			m_Logic = new LoginLogic(this, url);
		}

		void Update()
		{
			if (m_Logic != null)
			{
				m_Logic.Update(Time.deltaTime);
			}
		}

		#region 加载条
		public void ShowSliderUI()
		{
			m_SliderUI.SetActive(true);
		}

		public void HideSliderUI()
		{
			m_SliderUI.SetActive(false);
		}

		public void SetSliderValue(float value)
		{
			m_Slider.value = value;
		}

		public void SetSliderState(int iTextId)
		{
			m_SliderLabel.text = LanguageTools.GetText(iTextId);
		}

		public void SetVersion(string sVersion)
		{
			m_VersionLabel.GetComponent<UILabel>().text = sVersion;
		}
		#endregion

		#region 登陆方式
		public void ShowLoginTypeUI()
		{
			m_LoginTypeUI.SetActive(true);
		}

		public void HideLoginTypeUI()
		{
			m_LoginTypeUI.SetActive(false);
		}

		public void OnQuickLoginClick()
		{
			m_Logic.STBtnSelectQuickLogin();
		}

		public void OnAccountLoginClick()
		{
			m_Logic.STBtnSelectAccountLogin();
		}
		#endregion

		#region 账号
		public void ShowLoginUI()
		{
			m_LoginUI.SetActive(true);
		}

		public void HideLoginUI()
		{
			m_LoginUI.SetActive(false);
		}

		public void OnLoginClick()
		{
			m_Logic.ACSetAccount_Login(m_AccountInput.value, m_PasswordInput.value);
			m_Logic.CKSetNowLogin();
		}

		public void OnRegisterClick()
		{
			m_Logic.ACSetAccount_Register(m_AccountInput.value, m_PasswordInput.value);
			m_Logic.CKSetNowRegister();
		}

		public void OnBackClick()
		{
			m_Logic.BackToLoginType();
		}
		#endregion

		#region 开始游戏
		public void ShowMainUI()
		{
			m_MainUI.SetActive(true);
		}

		public void HideMainUI()
		{
			m_MainUI.SetActive(false);
		}

		/// <summary>
		/// Shows the chosen zone.
		/// </summary>
		public void FreshMainUI(List<ConfigZone> zoneList)
		{
			ConfigZone zone = LoginManager.getInstance().selectedZone;
			m_ZoneName.text = zone == null ? string.Empty : zone.ZoneName;
		}

		public void OnChangeServerClick()
		{
			m_Logic.GZBtnSelectServer();
		}

		public void OnBeginGameClick()
		{
			m_Logic.GZBtnBeginGame();
		}

		/// <summary>
		/// Logs out: the kept login is forgotten, so the login starts again from the choice of
		/// login type.
		/// </summary>
		public void OnLogoutClick()
		{
			if (SDKTools.platformId != 0)
			{
				SDKTools.logout();
			}
			LoginManager.CleanLoginData();
			LoginManager.Reset();
			m_Logic.GZLogOut();
		}
		#endregion

		#region 服务器列表
		/// <summary>
		/// One cell a zone, made from the cell template, named after the zone's id.
		/// </summary>
		public void ShowServerListUI(List<ConfigZone> serverList)
		{
			m_ServerListUI.SetActive(true);

			foreach (GameObject item in m_ServerItems)
			{
				Destroy(item);
			}
			m_ServerItems.Clear();

			foreach (ConfigZone zone in serverList)
			{
				GameObject item = (GameObject)Instantiate(m_ServerItem);
				item.name = "zone" + zone.ZoneId;
				item.transform.parent = m_ServerGrid.transform;
				item.SetActive(true);
				item.GetComponentInChildren<UILabel>().text = zone.ZoneName;
				int id = zone.ZoneId;
				UIEventListener.Get(item).onClick = delegate(GameObject go) { m_Logic.ZNSelectServer(id); };
				m_ServerItems.Add(item);
			}
			m_ServerGrid.Reposition();
		}

		public void HideServerListUI()
		{
			m_ServerListUI.SetActive(false);
		}

		public void OnServerBackClick()
		{
			m_Logic.ZNGoBack();
		}
		#endregion
	}
}
