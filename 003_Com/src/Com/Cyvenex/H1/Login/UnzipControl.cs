/*
 * Nested state machine that drives the version check and data fetch inside LoginUnZip. InitState
 * builds its sub-states, starting at LOGIN_UNZIP_ENTER, and LoginUnZip ticks it only through
 * Update. The public fields act as a shared scratchpad: UnzipAskVer fills them from the server,
 * UnzipCheckApp turns mServerFile into the mCheck flags, the download and copy states use the URL
 * and path properties, and UnzipEnd sets m_bCheckFinish for LoginUnZip to poll. SetPercent and
 * SetState drive the same slider that LoginEnter set up.
 */
using System.Collections.Generic;

using UnityEngine;



using ProtoBuf;

using NetWork.Layer;



using Com.Cyvenex.H1.DbModel;

using Com.Cyvenex.H1.Communication.Model;

using Com.Cyvenex.H1.Communication;
using ConfigGameResourceUpdate = Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate;



namespace Com.Cyvenex.H1.Login

{
	public class UnzipControl : FSMControl

	{

		/// <summary>
		/// The sub-states cast these values to int and pass them to SetSliderState.
		/// </summary>
		public enum SLIDER_STATE : int

		{

			// 确认APP版本

			init_app_version = 2821,

			// 获得服务器版本号

			get_server_version = 2822,

			// 核实数据

			check_local_version = 2823,

			// 解压SQLITE

			unzip_sqlite = 2824,

			// 下载sqlite

			download_sqlite = 2825,

			// 下载资源

			download_res = 2826,

		};

		

		// 服务器密码文件

		public const string sDB_PwdPath = "/H1.xx";

		

		/// <summary>
		/// MonoBehaviour that runs coroutines such as the sqlite download; it is set to
		/// LoginLogic.Main.
		/// </summary>
		public MonoBehaviour m_Login;

		

		// 当前逻辑

		public LoginLogic m_LoginLogic;



		// 是否检查

		public bool m_bCheckFinish = false;



		// 数据库更新数据

		public string m_sSqlUrl;



		// 下载的内容

		public string mServerFile;

		// 下载的密码

		public string mServerPassword;

		// 更新地址

		public string mAppUrl;

		// 下载资源地址

		public List<ConfigGameResourceUpdate> mUpdateList;

		// 版本是否需要提示大版本更新

		public bool mCheckBigVer = false;

		// 版本是否需要提示小版本更新

		public bool mCheckLittleVer = false;

		// 是否需要下载数据

		public bool mCheckData = false;

		// 是否需要下载资源

		public bool mCheckRes = false;

		// 是否是调试模式

		public bool mCheckDebugModle = false;

		

		private	string m_sServerVersion;

		private string m_sLocalVersion;



		/// <summary>
		/// Field initialisers run on each construction, so the paths are built from
		/// Application.persistentDataPath for every new UnzipControl.
		/// </summary>
		private	string m_sVersion_Path = Application.persistentDataPath + "/version.txt";

		private	string m_sDB_Path = Application.persistentDataPath + "/H1";

		private	string m_sDB_Password_Path = Application.persistentDataPath + "/H1.xx";

		

		public UnzipControl (LoginLogic logic)

			:base()

		{

			this.m_LoginLogic = logic;

			m_Login = m_LoginLogic.Main;

			m_bCheckFinish = false;



			InitState();

		}

		

		public string m_sServerVersionPro

		{

			get

			{

				return m_sServerVersion;

			}

			set

			{

				m_sServerVersion =value;

			}

		}

		

		public string m_sLocalVersionPro

		{

			get

			{

				return m_sLocalVersion;

			}

			set

			{

				m_sLocalVersion =value;

			}

		}

		

		/// <summary>
		/// Returns the path ending in /H1. UnzipCheckApp checks the size of the file at this path.
		/// </summary>
		public string m_sDB_PwdPath

		{

			get

			{

				return m_sDB_Path;

			}

		}

		

		/// <summary>
		/// Returns the path ending in /H1.xx. The sqlite download and the bundled copy write to
		/// this path.
		/// </summary>
		public string m_sDB_TempPath

		{

			get

			{

				return m_sDB_Password_Path;

			}

		}

		

		public string m_sVersion

		{

			get

			{

				return m_sVersion_Path;

			}

		}

		

		private void InitState()

		{

			UnzipEnter state_init = new UnzipEnter(StateID.LOGIN_UNZIP_ENTER, this);

			Machine.AddState(state_init);

			Machine.SetDefaultState(state_init);



			Machine.AddState(new UnzipAskVer(StateID.LOGIN_UNZIP_ASK_VERSION, this));

			Machine.AddState(new UnzipCheckApp(StateID.LOGIN_UNZIP_CHECK_APP, this));

			Machine.AddState(new UnzipAskPwd(StateID.LOGIN_UNZIP_ASK_PWD, this));

			Machine.AddState(new UnzipDownSql(StateID.LOGIN_UNZIP_DOWN_SQLITE, this));

			Machine.AddState(new UnzipDownRes(StateID.LOGIN_UNZIP_DOWN_RES, this));

			Machine.AddState(new UnzipGetSql(StateID.LOGIN_UNZIP_GET_SQLITE, this));

			Machine.AddState(new UnzipGetRes(StateID.LOGIN_UNZIP_GET_RES, this));

			Machine.AddState(new UnzipEnd(StateID.LOGIN_UNZIP_END, this));

		}

		

		public void Update(float fTime)

		{

			if (Machine != null)

			{

				Machine.UpdateMachine(fTime);

			}

		}

		

		public void CreatePwd()

		{

		}



		public void SetPwd()

		{

		}



		public void SetPercent(float fPercent)

		{

			// Maps sub-state progress from 0..1 onto the slider range 0.25..1, above the 0.25 that
			// LoginEnter reaches. For example, 0 gives 0.25, 0.5 gives 0.625, and 1 gives 1.
			float fTemp = 0.25f + 0.75f*fPercent;

			m_LoginLogic.ENSetSliderValue(fTemp);

		}



		public void SetState(int iSlider)

		{

			m_LoginLogic.Main.SetSliderState(iSlider);

		}

	}

}
