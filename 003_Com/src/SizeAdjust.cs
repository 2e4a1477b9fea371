/*
 * On enable, scales uniformly by ScreenAdjust.HEIGHT / 720, so a height of 1080 gives 1.5.
 */
using UnityEngine;

public class SizeAdjust : MonoBehaviour
{
	public SizeAdjust ()
	{
	}

	public void OnEnable ()
	{
		float scale = ScreenAdjust.HEIGHT / 720.0f;
		transform.localScale = new Vector3 (scale, scale, scale);
	}
}
