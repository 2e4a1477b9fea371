/*
 * Bridges the game to a platform SDK on Android through the static AndroidJavaObject jo. Static
 * methods named after SDK events take its string messages. Login results are checked with the
 * server, and paid orders wait in a list until checkOrderCallBack confirms them and refreshes the
 * player's data.
 */
using System;
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication;
using System.Collections.Generic;
using Com.Cyvenex.H1.Login;
using Com.Cyvenex.H1.Common;
using UI;
using Com.Cyvenex.H1.Communication.Model;
using InstPlayer = Com.Cyvenex.H1.DbModel.InstPlayer;
using InstPlayerEconomy = Com.Cyvenex.H1.DbModel.InstPlayerEconomy;
using InstPlayerExtendsProp = Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp;

public class SDKTools{
	public SDKTools (){

	}

	public static int platformId=PlatformParam.平台类型;
	public static int runningPlatformId=PlatformParam.平台类型;

	public static bool sdkInitSuccess=false;
	public static bool agreeNextInit=true;

	public static bool waitForCSCheckSDK = false;
	public static bool sdkLoginChecked = false;
	public static string ServerToken = string.Empty;
	public static bool csCheckSDKReady = false; 

	/// <summary>
	/// Order messages from orderSuccess that the server has not yet confirmed. An entry leaves only
	/// when a checkOrderCallBack reply lists it.
	/// </summary>
	public static List<string> waitForCheckOrderStrList = new List<string>();

	public static AndroidJavaClass jc=null;
	public static AndroidJavaObject jo= null;
	public static AndroidJavaObject getAndroidJavaObject(){
		return jo;
	}

	/// <summary>
	/// Restores login and order state for a new session; agreeNextInit, jc and jo keep their
	/// values.
	/// </summary>
	public static void ResetSdk(){
		platformId=PlatformParam.平台类型;
		runningPlatformId=PlatformParam.平台类型;
		sdkInitSuccess=false;
		waitForCheckOrderStrList=
				new List<string>();

		waitForCSCheckSDK=false;
		sdkLoginChecked=false;
		ServerToken=string.Empty;
		csCheckSDKReady=false;

	}

	/// <summary>
	/// Both overloads invoke a method by name on jo, with one string argument or none.
	/// </summary>
	public static void Call(string methodName,string methodParam ){
		getAndroidJavaObject().Call(methodName,new object[]{methodParam});
	}
	
	public static void Call(string methodName){
		getAndroidJavaObject().Call(methodName,new object[0]);
	}

	//-----java call back method start------


	public static void initSuccess(string msg){
		sdkInitSuccess=true;
		agreeNextInit=true;
	}

	/// <summary>
	/// Retries initialization through defaultInit, naming the UI Root object in a JSON argument.
	/// </summary>
	public static void initFailed(string msg){
		getAndroidJavaObject().Call("defaultInit",new object[]{"{\"objName\":\"UI Root\"}"});
	}

	/// <summary>
	/// Sends the SDK's login message with platformId to the server for checking; checkSDKCallBack
	/// handles the reply.
	/// </summary>
	public static void loginSuccess(string msg){
		Debug.Log("CSCheckSDK");
		CSCheckSDK  csCheckSDK=new CSCheckSDK();
		csCheckSDK.platformId=platformId;
		csCheckSDK.platformLoginStr=msg;
		NetManager.instance.SendHttp(10012,csCheckSDK,checkSDKCallBack,true);



	}
	
	/// <summary>
	/// On success, stores the platform user id and login hash as LoginManager's account and
	/// password, keeps the token in ServerToken and marks the login checked. A failed reply changes
	/// nothing.
	/// </summary>
	public static void checkSDKCallBack(NetWork.Layer.Packet packet, bool result) {
		if (result) {
			SCCheckSDK scCheckSDK=packet.Body as SCCheckSDK;
			long platformUserId=scCheckSDK.platformUserId;
			string token=scCheckSDK.token;
			string loginMD5=scCheckSDK.loginmd5;
			
			LoginManager.getInstance().m_LoginAccountId=platformUserId;
			LoginManager.getInstance().m_Password=loginMD5;
			ServerToken=token;
			sdkLoginChecked=true;
			agreeNextInit=true;
			Debug.Log("checkSDKCallBack:  id: "+platformUserId);
		}
	}

	/// <summary>
	/// Shows a message box whose button calls the SDK's login again and then closes all boxes.
	/// </summary>
	public static void loginFialed(string msg){
		BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2850),AndroidSdkLoginAgain);
	}

	private static void AndroidSdkLoginAgain(){
		Call("login");
		BoxManager.CleanAllBox();
	}

	public static void orderSuccess(string msg){
		//添加未验证订单
		LoginSDKCallBack.AddOrder();

		waitForCheckOrderStrList.Add(msg);
	}


	/// <summary>
	/// Everything below, including the player refresh, runs only when successOrder is non-empty.
	/// The list is split on commas with empty entries dropped, so "a,,b" gives a and b. Each id
	/// found in the wait list is removed.
	/// </summary>
	public static void checkOrderCallBack(NetWork.Layer.Packet packet, bool result) {
		Debug.Log("checkOrderCallBack Done");
		if(result){
			Debug.Log("checkOrderCallBack Success");
			SCCheckOrder scCheckOrder = packet.Body as SCCheckOrder;
			
			string successOrder=scCheckOrder.successOrder;

			Debug.Log("checkOrderCallBack Result: "+successOrder);

			if(!string.IsNullOrEmpty(successOrder)){
				string[] successOrderIdArray=successOrder.Split(new char[]{','}, StringSplitOptions.RemoveEmptyEntries);


				foreach(string sucOrderId in successOrderIdArray){
					if(waitForCheckOrderStrList.Contains(sucOrderId)){
							waitForCheckOrderStrList.Remove(sucOrderId);
					}
				}



				InstPlayer tempPlayer = ProtoToModel.toInstPlayer(scCheckOrder.player);
				InstPlayerEconomy tempEconomy=
					ProtoToModel.toInstPlayerEconomy(scCheckOrder.playerEconomy);
				StaticData.userData.SetData(tempPlayer);
				StaticData.userData.SetData(tempEconomy);
				BoxManager.CreateOrderSuccess(LanguageTools.GetText(2852));

				// When the reply carries an extended prop of type 1, task 7 is set to state 1
				// unless it is in state 3. The prop's number becomes oneClickState.
				if( scCheckOrder.ykExtProp !=  null)
				{
					InstPlayerExtendsProp itemExtendsPro = ProtoToModel.toInstPlayerExtendsProp( scCheckOrder.ykExtProp );
				    if(itemExtendsPro != null && itemExtendsPro.PropType == 1)
					{
						//一键属性
						UITask task  =    UITask.GetPlayerTaskByTaskId(7);
						if(task != null &&task.state != 3)
						{
							task.state  =1;
							 DataMessageTool.AddMessage(DataMessage.TAG_CHANGE,4);
						}
					   StaticData.userData.oneClickState =itemExtendsPro.PropNumber.Value;

					}
				}
				Debug.Log("order_4");
				UI.ChargePage.AskChargeList();

				DataMessageTool.AddMessage(DataMessage.VIP_LEVLE_CHANGE,null);


			}
		}

	}

	public static void orderFailed(string msg){

	}

	public static void logout(){
		getAndroidJavaObject().Call("logout",new object[0]);
	}

	public static void exit(){
		getAndroidJavaObject().Call("exit",new object[0]);

	}

	/// <summary>
	/// setZone and restart do nothing while platformId is 0.
	/// </summary>
	public static void setZone(string msg){
		if(platformId==0){
			return;
		}
		getAndroidJavaObject().Call("setZone",new object[]{msg});
	}

	public static void restart(){
		if(platformId==0){
			return;
		}
		getAndroidJavaObject().Call("restart",new object[0]);
	}
}
