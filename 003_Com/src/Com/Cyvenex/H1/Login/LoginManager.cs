using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

using Com.Cyvenex.H1.Communication;

namespace Com.Cyvenex.H1.Login
{
	/// <summary>
	/// The login's session: what the player typed, what the server answered (account id and key),
	/// the zone list and the chosen zone. The way the player last logged in and the account id and
	/// key it got are kept in PlayerPrefs, so that the next start logs in quickly from them.
	/// </summary>
	public class LoginManager
	{
		public enum LoginType
		{
			LOGIN_TYPE_NO,
			LOGIN_TYPE_QUICK,
			LOGIN_TYPE_ACCOUNT,
		}

		private const string KEY_LOGIN_TYPE = "LoginType";
		private const string KEY_ACCOUNT_ID = "LoginAccountId";
		private const string KEY_ACCOUNT_KEY = "LoginAccountKey";

		private static LoginManager instance = null;

		public static LoginManager getInstance()
		{
			if (instance == null)
			{
				instance = new LoginManager();
			}
			return instance;
		}

		/// <summary>
		/// Forgets the session (not what PlayerPrefs keeps): the next login starts from the beginning.
		/// </summary>
		public static void Reset()
		{
			instance = null;
		}

		// 输入的账号密码
		public string m_AccountName = string.Empty;
		public string m_Password = string.Empty;

		// 当前登陆方式
		public LoginType m_LoginType = LoginType.LOGIN_TYPE_NO;

		// 服务器返回的账号
		public long m_LoginAccountId = -1;
		public string m_LoginAccountKey = string.Empty;

		// 服务器列表
		public bool m_IsGetServerList = false;
		public List<ConfigZone> m_ZoneList = null;
		public List<ConfigZone> m_ServerList = new List<ConfigZone>();
		public ConfigZone selectedZone = null;

		/// <summary>
		/// Takes the zone list of the answer. The chosen zone is the newest one, unless the one
		/// chosen before is still in the list.
		/// </summary>
		public void InitConfigZoneList(SCAskZoneList msg)
		{
			m_ZoneList = new List<ConfigZone>(msg.zoneList);
			m_ServerList = new List<ConfigZone>(msg.zoneList);

			ConfigZone chosen = null;
			foreach (ConfigZone zone in m_ZoneList)
			{
				if (selectedZone != null && zone.ZoneId == selectedZone.ZoneId)
				{
					chosen = zone;
				}
			}
			if (chosen == null && m_ZoneList.Count > 0)
			{
				chosen = m_ZoneList[m_ZoneList.Count - 1];
			}
			selectedZone = chosen;
		}

		/// <summary>
		/// Keeps the way of logging in and the account the server gave, for the next start.
		/// </summary>
		public void SaveLoginData()
		{
			PlayerPrefs.SetInt(KEY_LOGIN_TYPE, (int)m_LoginType);
			PlayerPrefs.SetString(KEY_ACCOUNT_ID, m_LoginAccountId.ToString());
			PlayerPrefs.SetString(KEY_ACCOUNT_KEY, m_LoginAccountKey);
			PlayerPrefs.Save();
		}

		/// <summary>
		/// Forgets the kept login: the next start asks again how to log in.
		/// </summary>
		public static void CleanLoginData()
		{
			PlayerPrefs.DeleteKey(KEY_LOGIN_TYPE);
			PlayerPrefs.DeleteKey(KEY_ACCOUNT_ID);
			PlayerPrefs.DeleteKey(KEY_ACCOUNT_KEY);
		}

		public static LoginType GetLoginType()
		{
			return (LoginType)PlayerPrefs.GetInt(KEY_LOGIN_TYPE, (int)LoginType.LOGIN_TYPE_NO);
		}

		public static long GetAccountID()
		{
			long id;
			if (long.TryParse(PlayerPrefs.GetString(KEY_ACCOUNT_ID, "-1"), out id))
			{
				return id;
			}
			return -1;
		}

		public static string GetAccountKey()
		{
			return PlayerPrefs.GetString(KEY_ACCOUNT_KEY, string.Empty);
		}

		/// <summary>
		/// The name as it goes to the server: without the blanks typed around it.
		/// </summary>
		public static string Username(string sAccount)
		{
			return sAccount == null ? string.Empty : sAccount.Trim();
		}

		/// <summary>
		/// The password goes to the server only as its MD5, in lower-case hex.
		/// </summary>
		public static string Password(string sPwd)
		{
			byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(sPwd ?? string.Empty));
			StringBuilder sb = new StringBuilder();
			foreach (byte b in hash)
			{
				sb.Append(b.ToString("x2"));
			}
			return sb.ToString();
		}

		public static string DeviceKey()
		{
			return SystemInfo.deviceUniqueIdentifier;
		}

		public static void LogTest()
		{
			LoginManager mgr = getInstance();
			Debug.Log("Login: type " + mgr.m_LoginType + " account " + mgr.m_LoginAccountId
				+ " zone " + (mgr.selectedZone == null ? "none" : mgr.selectedZone.ZoneId.ToString()));
		}
	}
}
