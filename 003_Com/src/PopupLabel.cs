/*
 * Each time the object is enabled, it makes sure TweenPosition and TweenAlpha exist, moves the
 * object up 100 units over totalDuration, fades it out, and destroys it when the fade ends. With
 * total 1 and delay 0, the move runs from 0 to 1 s and the fade from 0.5 to 1 s.
 */
using UnityEngine;


public class PopupLabel : MonoBehaviour
{
	public float delayTime = 0f;
	public float totalDuration = 1f;

	void Start ()
	{
	
	}
	
	void Update ()
	{
	
	}

	void OnEnable()
	{
		if (gameObject.GetComponent<TweenPosition>() == null)
		{
			gameObject.AddComponent<TweenPosition>();
			// The added tween is disabled so it does not play before its values are set below.
			gameObject.GetComponent<TweenPosition>().enabled = false;
		}
		if (gameObject.GetComponent<TweenAlpha>() == null)
		{
			gameObject.AddComponent<TweenAlpha>();
			gameObject.GetComponent<TweenAlpha>().enabled = false;
		}

		gameObject.GetComponent<TweenPosition>().from = Vector3.zero;
		gameObject.GetComponent<TweenPosition>().to = new Vector3(0, 100, 0);
		gameObject.GetComponent<TweenPosition>().duration = totalDuration;
		gameObject.GetComponent<TweenPosition>().ResetToBeginning();
		gameObject.GetComponent<TweenPosition>().enabled = true;

		gameObject.GetComponent<TweenAlpha>().from = 1;
		gameObject.GetComponent<TweenAlpha>().to = 0;
		gameObject.GetComponent<TweenAlpha>().duration = totalDuration / 2f;
		// delayTime delays only the fade, not the move.
		gameObject.GetComponent<TweenAlpha>().delay = delayTime + totalDuration / 2f;
		EventDelegate.Add(gameObject.GetComponent<TweenAlpha>().onFinished, delegate() {
			GameObject.Destroy(gameObject);
		});
		gameObject.GetComponent<TweenAlpha>().ResetToBeginning();
		gameObject.GetComponent<TweenAlpha>().enabled = true;
	}

	/// <summary>
	/// This affects only a later OnEnable, so call it before the object is enabled.
	/// </summary>
	public void SetTotalDurationAnd(float total, float delay)
	{
		totalDuration = total;
		delayTime = delay;
	}
}
