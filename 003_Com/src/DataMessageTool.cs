/*
 * Routes messages keyed by a DataMessage value to handlers kept in one static dictionary.
 * AddHandler chains delegates under the same key, so AddMessage calls all of them in the order
 * they were added, and CleanAllHandler drops every registration.
 */
using UnityEngine;
using System.Collections.Generic;

public static class DataMessageTool {

	private static Dictionary<DataMessage,DataMessageHandler> handleDict = new Dictionary<DataMessage, DataMessageHandler>();
	public static void AddHandler(DataMessage msgID,DataMessageHandler handler) {
		if(handleDict.ContainsKey(msgID) ) {
			handleDict[msgID] = handleDict[msgID] + handler;
		}else{
			handleDict[msgID] = handler;
		}
	}

	/// <summary>
	/// A message whose key has no handler yet is only logged and then lost; it is not queued for
	/// later handlers.
	/// </summary>
	public static void AddMessage(DataMessage msgID,object message) {
		if(handleDict.ContainsKey(msgID) ) {
			handleDict[msgID](message);
		}else{
			Debug.LogError(msgID.ToString() + " dont have handler");
		}
	}
	
	public static void CleanAllHandler() {
		handleDict = new Dictionary<DataMessage, DataMessageHandler>();
	}
}

public enum DataMessage {
	ADD_EQUIPMENT, ASK_MAIL, ASK_MISSION_STATUS, BATTLE_OVER, HERO_ATTRIBUTE_CHANGE, PRELOAD, PVP_END, TAG_CHANGE, VIP_LEVLE_CHANGE,
}

public delegate void DataMessageHandler(object message);
