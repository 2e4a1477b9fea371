/*
 * A MonoBehaviour whose constructor, Start and Update do nothing.
 */
using UnityEngine;

public class TownScaleKit : MonoBehaviour {
	public TownScaleKit()
	{}
	
	void Start () {
	}

	void Update () {
	}
}
