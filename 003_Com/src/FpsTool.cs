/*
 * Counts frames between real-time checkpoints and, once more than a second has passed, writes the
 * average frame rate to a UILabel on the same object and restarts the count.
 */
using UnityEngine;


public class FpsTool : MonoBehaviour {


	
	private int frameNum;
	private float currentTimer;
	
	private UILabel mLabel;
	
	// Use this for initialization
	void Start () {
		mLabel = GetComponent<UILabel> ();
		currentTimer = UnityEngine.Time.realtimeSinceStartup;
		
		Application.targetFrameRate = 8002;
		
	}
	
	// Update is called once per frame
	void Update () {
		frameNum ++;
		
		float currentTime = UnityEngine.Time.realtimeSinceStartup;
		
		if (currentTime > currentTimer + 1f) {
			// For example, 61 frames over 1.02 seconds gives (int)59.8, which is 59.
			int fps = (int)(frameNum / (currentTime - currentTimer));
			Refresh(fps);
			
			currentTimer = currentTime;
		}
	}
	
	
	void Refresh(int fps) {
		mLabel.text = "fps: " + fps;
		
		frameNum = 0;
	}
}
