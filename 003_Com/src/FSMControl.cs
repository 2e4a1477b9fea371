/*
 * Gives each controller subclass, such as the login logic, its own FSMMachine, created with the
 * object. The StateID enum below names the states that machines register and look up.
 */
using UnityEngine;

public class FSMControl  
{
	protected FSMMachine Machine = new FSMMachine();
}

/// <summary>
/// The states of the login and special-battle machines.
/// </summary>
public enum StateID
{
	LOGIN_UNZIP, LOGIN_UNZIP_ENTER, LOGIN_UNZIP_CHECK_APP, LOGIN_UNZIP_ASK_VERSION, LOGIN_UNZIP_ASK_PWD,
	LOGIN_UNZIP_GET_RES, LOGIN_UNZIP_DOWN_RES, LOGIN_UNZIP_GET_SQLITE, LOGIN_UNZIP_DOWN_SQLITE, LOGIN_UNZIP_END,
	LOGIN_CHECK, LOGIN_QUICK, LOGIN_SELECT_TYPE, LOGIN_ACCOUNT_REGISTER_LOGIN, LOGIN_GET_ZONE, LOGIN_ZONE_UI,
	LOGIN_ENTER, LOGIN_TO_BEGIN, LOGIN_ASYCINIT, LOGIN_SDK_INIT,
	UI_SPE_BATTLE_MAIN, UI_SPE_BATTLE_SUBUI, UI_SPE_BATTLE_EXIT,
}
