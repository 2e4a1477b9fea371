/*
 * Wraps native iOS functions, imported with DllImport of "__Internal", behind static methods for
 * init, login, logout, payment and a user center. Each public method forwards to its extern
 * counterpart. Init, Login and Logout log before and after the native call. generateOrder turns a
 * string dictionary into typed values before calling the native payment entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using UnityEngine;

public class SDK_Object
{
	/// <summary>
	/// "__Internal" binds each extern to a symbol statically linked into the iOS app binary, so
	/// these names must match the native functions exactly.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void IosInit (String gameId);
	[DllImport("__Internal")]
	private static extern void IosLogin ();
	[DllImport("__Internal")]
	private static extern void IosLogout ();
	/// <summary>
	/// Arguments reach native code by position, so their order and types must match the native
	/// signature.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void pePay (double time, String order, double productPrice, String productID, String productName,
	                                  int productCount, String playerID, String playerName, String zoneID,
	                                  String platformUID);

	[DllImport("__Internal")]
	private static extern void IosOpenLogin ();

	[DllImport("__Internal")]
	private static extern void IosGoUserCenter ();

	//初始化
	public static void Init (string controller, string gameID)
	{

		// The enter and leave logs bracket the native call, so a missing leave line shows the call
		// never returned.
		Debug.Log ("SDK_Object Init enter");
		IosInit (controller);
		Debug.Log ("SDK_Object Init leave");
	}
	//登陆
	public static void Login ()
	{
		Debug.Log ("SDK_Object login enter");
		IosLogin ();
		Debug.Log ("SDK_Object login leave");
	}
	//登出
	public static void Logout ()
	{
		Debug.Log ("SDK_Object logout enter");
		IosLogout ();
		Debug.Log ("SDK_Object Logout leave");
	}

	/// <summary>
	/// For example, productPrice "6.5" becomes 6.5 even on a device whose culture writes decimals
	/// with a comma, and productCount "1" becomes 1.
	/// </summary>
	public static void generateOrder (Dictionary<string,string> para)
	{

		String zoneID = para ["zoneID"];//服务器ID，数字+字母类型
		String zoneName = para ["zoneName"];//服务器名称
		String platformUID = para ["platformUID"];//SDK返回UID
		String playerID = para ["playerID"];//Player Name + "_" + platformUID
		String playerName = para ["playerName"];
		String playerLevel = para ["playerLevel"];//玩家等级，没有写0
		String playerVIP = para ["playerVIP"];//玩家VIP等级，没有写0
		String Time = para ["Time"];
		String order = para ["order"];//兑换表的id,订单号
		String productID = para ["productID"];//官账商品ID
		String productName = para ["productName"];//商品名称
		String productPrice = para ["productPrice"];//商品价格
		String productCount = para ["productCount"];//购买的商品个数，请务必填写，默认1
		String notifyUrl = para ["notifyUrl"];//服务器异步回调业务URL
		String extra = para ["extra"];//透传字段

		// Decimal text is parsed with the invariant culture and throws FormatException on empty or non-numeric text;
		// every key read above must exist or the indexer throws KeyNotFoundException.
		pePay (double.Parse (Time, CultureInfo.InvariantCulture), order, double.Parse (productPrice, CultureInfo.InvariantCulture), productID, productName,
		       int.Parse (productCount), playerID, playerName, zoneID, platformUID);
	}

	public static void goUserCenter ()
	{
		IosGoUserCenter ();
	}
}
