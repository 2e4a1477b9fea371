/*
 * Reads four input fields and sends them as an add-object request with code 10060 through
 * NetManager. On a successful reply it applies the same values locally through
 * ObjHelper.AddObject. The values stay in fields between OnCommit and the callback, so a second
 * commit made before the reply overwrites what the first callback will apply.
 */
using UnityEngine;
using System;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UI;
using System.Collections.Generic;

public class GM : MonoBehaviour {


	public UIInput classInput;
	public UIInput objectInput;
	public UIInput propInput;
	public UIInput numInput;

	private int objectClassID;
	private int objectID;
	private int numValue;
	private int propID;

	public void OnCommit() {
		CSAddObject main = new CSAddObject();

		if(classInput.value == string.Empty || objectInput.value == string.Empty || numInput.value == string.Empty) {
			Debug.LogError("input error");	
			return;
		}

		main.classId = Convert.ToInt32(classInput.value);
		main.objecId = Convert.ToInt32(objectInput.value);
		main.propId = Convert.ToInt32(propInput.value);
		main.valNum = Convert.ToInt32(numInput.value);

		objectClassID = main.classId;
		objectID = main.objecId;
		numValue = main.valNum;
		propID = main.propId;

		Debug.Log("OBJ ID:" + main.objecId + " Num:" + main.valNum);

		NetManager.instance.SendHttp(10060,main,OnAddObjectBack,true);
	}


	private void OnAddObjectBack(Packet packet, bool success) {
		if(success) {
			Debug.Log("Add Object Success.");		

			// The reply packet is not read; the local change is built from the values that were
			// sent, with the number widened to float for ObjCondition.
			ObjCondition cond = new ObjCondition(objectClassID,objectID, propID, numValue);

			List<ObjCondition> tempData = new List<ObjCondition>();
			tempData.Add(cond);

			ObjHelper.AddObject(tempData);

			Debug.Log("Add Object. ClassId=" + objectClassID + " GoodsId=" + objectID + " PropId=" + propID + " GoodsNum=" + numValue);
		}
	}
}
