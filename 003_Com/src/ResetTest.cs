using UnityEngine;

public class ResetTest: MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Restarts the game through SDKTools when the test button is clicked.
	/// </summary>
	public void OnResetButtonClick() {
		Debug.Log("On Restart Click!!!!");
		SDKTools.restart ();
	}
}
