/*
 * Holds an integer instance id on a GameObject, -1 until SetID assigns one.
 */
using UnityEngine;

public class ObjectID : MonoBehaviour {

	public int instanceID = -1;

	public void SetID(int id) {
		instanceID = id;
	}

	public int GetID() {
		return instanceID;
	}
}
