/*
 * Runs the login flow as a finite-state machine. The constructor stores the owning LoginMain and
 * the server url, then registers eleven states with LoginEnter as the default. The owner must call
 * Update each frame: the first call enters the default state, and each call lets the current state
 * choose its successor. The UI handlers do not switch states themselves. Each one checks which
 * state is current and, if it matches, sets a field or calls a method on that state object; the
 * machine changes state only when the current state's CheckTransitions returns a different ID.
 * Calls made while another state is current are ignored.
 */
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;

namespace Com.Cyvenex.H1.Login
{
	public class LoginLogic : FSMControl
	{
		public enum LoginState
		{
			LOGIN_STATE_NONE,
			LOGIN_STATE_SUCCESS,
			LOGIN_STATE_FAILD,
		}
		
        /// <summary>
        /// ACSetAccount_Login and ACSetAccount_Register write this into LoginAccountRL.atype to say
        /// what the entered credentials are for.
        /// </summary>
        public enum AccountType
        {
            ACCOUNT_TYPE_NONE,
            ACCOUNT_TYPE_LOGIN,
            ACCOUNT_TYPE_REGISTER,
        }
        /// <summary>
        /// CKSetNowLogin and CKSetNowRegister store this in LoginCheck.m_NowLoginType.
        /// </summary>
        public enum CheckLoginType
        {
            LOGIN_NOW_NONE,
            LOGIN_NOW_ACCOUNT,
            LOGIN_NOW_REGISTER,
        }

		/// <summary>
		/// GZBtnSelectServer and GZBtnBeginGame store this in LoginGetZone.m_SeverType.
		/// </summary>
		public enum ServerType
		{
			SERVER_TYPE_NONE,
			SERVER_TYPE_CHANGE_SERVER,
			SERVER_TYPE_BEGIN_GAME,
		}
		
		/// <summary>
		/// The owning scene object, used for the progress slider and for the textures freed in
		/// LoadMainScene.
		/// </summary>
		LoginMain main;
        string url;
		
		#region Construct

		public string selectBegin;
		public string m_sLocalVersion;
        public SCBeginGame sc;
		/// <summary>
		/// Stores the owner and url, then builds the state machine; no state is entered until the
		/// first Update.
		/// </summary>
		public LoginLogic(LoginMain _main,string _url)
		{
			InitDate(_main,_url);
			InitState();
		}
		
        public LoginMain Main
        {
            get
            {
                if (main != null)
                {
                    return main;
                }
                return null;
            }
        }

		void InitDate(LoginMain _main,string _url)
		{
			main = _main;
            url = _url;
		}
		
		void InitState()
		{
            // UpdateMachine enters the default state on its first call; AddState alone never makes
            // a state current.
            LoginEnter login_enter = new LoginEnter(StateID.LOGIN_ENTER, this);
            Machine.AddState(login_enter);
            Machine.SetDefaultState(login_enter);
            Machine.AddState(new LoginUnZip(StateID.LOGIN_UNZIP, this));
            Machine.AddState(new LoginSelectType(StateID.LOGIN_SELECT_TYPE, this));
            Machine.AddState(new LoginAccountRL(StateID.LOGIN_ACCOUNT_REGISTER_LOGIN, this));
            Machine.AddState(new LoginCheck(StateID.LOGIN_CHECK, this));
            Machine.AddState(new LoginGetZone(StateID.LOGIN_GET_ZONE, this));
            Machine.AddState(new LoginZoneUI(StateID.LOGIN_ZONE_UI, this));
            Machine.AddState(new Login2Begin(StateID.LOGIN_TO_BEGIN, this));
            Machine.AddState(new LoginAsycInit(StateID.LOGIN_ASYCINIT, this));
			Machine.AddState(new LoginQuick(StateID.LOGIN_QUICK,this));
			Machine.AddState(new LoginSdkInit(StateID.LOGIN_SDK_INIT, this));
		}
		#endregion
		
		
		#region Update
		/// <summary>
		/// Each call checks the current state's transition, switches if needed, then updates
		/// whichever state is now current.
		/// </summary>
		public virtual void Update(float deltaTime)
		{ 
			if (Machine != null)
            {
                Machine.UpdateMachine(deltaTime);
            }
		}
        #endregion
		#region //

        /// <summary>
        /// An empty or null url falls back to StaticData.server_ip.
        /// </summary>
        public void ENInitNet()
		{
            Debug.Log(url);
			if(string.IsNullOrEmpty(url))
            {
                NetManager.instance.InitHttp(StaticData.server_ip);
            }
            else
            {
                NetManager.instance.InitHttp(url);
            }
		}
        
        /// <summary>
        /// Forwards the value to LoginMain's slider, so main must already be set, as the
        /// constructor does.
        /// </summary>
        public void ENSetSliderValue(float value)
        {
            main.SetSliderValue(value);
        }

		//点击跳转到 选择快速登陆
		public void STBtnSelectQuickLogin()
		{
            // The ID check ties the current object to the LoginSelectType registered under that ID
            // in InitState, so the cast matches.
            if (Machine.GetCurrentStateID() == StateID.LOGIN_SELECT_TYPE)
            {
                ((LoginSelectType)Machine.GetCurrentState()).m_SelectType = LoginManager.LoginType.LOGIN_TYPE_QUICK;
            }
		}

		//点击跳转到 选择账号密码登陆
		public void STBtnSelectAccountLogin()
		{
            if (Machine.GetCurrentStateID() == StateID.LOGIN_SELECT_TYPE)
            {
                ((LoginSelectType)Machine.GetCurrentState()).m_SelectType = LoginManager.LoginType.LOGIN_TYPE_ACCOUNT;
            }
		}

        /// <summary>
        /// Asks the account screen to return to the login-type choice; the call is ignored in any
        /// other state.
        /// </summary>
        public void BackToLoginType()
        {
            if (Machine.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                ((LoginAccountRL)Machine.GetCurrentState()).ToLoginType();
            }
        }

		//选择账号密码登录 将账号密码保存到 客户端MGR 然后账号方式登录
		public void ACSetAccount_Login(string account, string password)
		{
			// The credentials go to LoginManager before the state check, so they are stored even
			// when the account screen is not current.
			LoginManager.getInstance().m_AccountName = account;
			LoginManager.getInstance().m_Password = password;

            if (Machine.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                ((LoginAccountRL)Machine.GetCurrentState()).atype = LoginLogic.AccountType.ACCOUNT_TYPE_LOGIN;
            }
		}

		//选择账号密码注册 将账号密码保存到 客户端MGR 然后注册方式登录
		public void ACSetAccount_Register(string account, string password)
		{
            LoginManager.getInstance().m_AccountName = account;
            LoginManager.getInstance().m_Password = password;

            if (Machine.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                ((LoginAccountRL)Machine.GetCurrentState()).atype = LoginLogic.AccountType.ACCOUNT_TYPE_REGISTER;
            }
		}

		//选择当前为账号登录状态
		public void CKSetNowLogin()
		{
            // Unlike the other handlers, this writes to the LoginCheck state, which is not current
            // yet. The value is set ahead of that state being entered, and only while the account
            // screen is current.
            if (Machine.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                ((LoginCheck)Machine.GetState(StateID.LOGIN_CHECK)).m_NowLoginType = CheckLoginType.LOGIN_NOW_ACCOUNT;
            }
		}

		//选择当前为注册登录状态
		public void CKSetNowRegister()
		{
            // Same as CKSetNowLogin, but marks a registration.
            if (Machine.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                ((LoginCheck)Machine.GetState(StateID.LOGIN_CHECK)).m_NowLoginType = CheckLoginType.LOGIN_NOW_REGISTER;
            }
		}

		//选择跳转到 选择服务器
		public void GZBtnSelectServer()
		{
            if (Machine.GetCurrentStateID() == StateID.LOGIN_GET_ZONE)
            {
                ((LoginGetZone)Machine.GetCurrentState()).m_SeverType = LoginLogic.ServerType.SERVER_TYPE_CHANGE_SERVER;
            }
		}

		//选择开始游戏
		public void GZBtnBeginGame()
		{
			// On an SDK platform whose sign-in the server has not yet checked, the click calls the
			// SDK login and returns without flagging the begin-game transition.
			if(SDKTools.platformId != 0 && !SDKTools.sdkLoginChecked)
			{
				//未登录
				SDKTools.Call("login");
				return;
			}
		    if (Machine.GetCurrentStateID() == StateID.LOGIN_GET_ZONE)
            {
                ((LoginGetZone)Machine.GetCurrentState()).m_SeverType = LoginLogic.ServerType.SERVER_TYPE_BEGIN_GAME;
            }
		}

        /// <summary>
        /// Calls LogoutToBegin on the zone state; the call is ignored when the zone screen is not
        /// current.
        /// </summary>
        public void GZLogOut()
        {
            if (Machine.GetCurrentStateID() == StateID.LOGIN_GET_ZONE)
            {
                ((LoginGetZone)Machine.GetCurrentState()).LogoutToBegin();
            }
        }

		//从服务器列表里选择服务器调用
		public void ZNSelectServer(int _id)
		{
            // Takes the first zone in m_ZoneList whose ZoneId equals _id. If none matches,
            // selectedZone keeps its previous value, but the zone screen is still flagged.
            // Example: with ids 1, 2, 3 and _id 2, the second entry is chosen and the loop stops.
            foreach (ConfigZone zone in LoginManager.getInstance().m_ZoneList)
            {
                if (zone.ZoneId == _id)
                {
                    LoginManager.getInstance().selectedZone = zone;
                    Debug.Log("ZNSelectServer: " + zone.ZoneId + " path: " + zone.path);
                    break;
                }
            }
            if (Machine.GetCurrentStateID() == StateID.LOGIN_ZONE_UI)
            {
                ((LoginZoneUI)Machine.GetCurrentState()).m_bChangeServer = true;
            }
		}

		//选择服务器界面返回
		public void ZNGoBack()
		{
			// Sets the same m_bChangeServer flag as ZNSelectServer but leaves selectedZone alone,
			// so going back keeps the earlier selection.
			if (Machine.GetCurrentStateID() == StateID.LOGIN_ZONE_UI)
            {
                ((LoginZoneUI)Machine.GetCurrentState()).m_bChangeServer = true;
            }
		}

        //加载进游戏主界面
        public void LoadMainScene()
        {
            // The background and captain textures are unloaded before the scene switch is
            // requested.
            LoginManager.LogTest();
            Resources.UnloadAsset(main.login_back.material.mainTexture);
            // Unloads each captain entry's mainTexture; login_captain must be non-null.
            for (int i = 0; i < main.login_captain.Length; ++i)
            {
                Resources.UnloadAsset(main.login_captain[i].mainTexture);
            }
            // The scene to load depends on the player's first guide step: 0 (a new player) goes to
            // the guard battle, anything else to the main UI.
            if (StaticData.userData.userguide.steps[0] == 0)
            {
                ManagerController.instance.LoginToBattle();
            }
            else
            {
                ManagerController.instance.LoginToUI();
            }
            TickKit.Apause = true;
        }
		#endregion
	}
}
