/*
 * On Awake, scales the background to the screen. The height is fixed per aspect-ratio group, and
 * the width is widened to the screen's proportion but never below a per-group minimum.
 */
using UnityEngine;

public class VarBackground : MonoBehaviour
{

	void Awake()
	{
		RatioType ratioType = ScreenAdjust.GetRatio();

		float ratio = (float)Screen.height / (float)Screen.width;

		switch(ratioType)
		{
			case RatioType.R9_16:
			case RatioType.R3_5:
			{
				// ratio is height over width. For example, at 0.5 the width is max(720 / 0.5,
				// 1280) = 1440.
				transform.localScale = new Vector3(Mathf.Max(720 / ratio,  1280), 720, 1);
				break;
			}
			case RatioType.R10_16:
			case RatioType.R2_3:
			{
				transform.localScale = new Vector3(Mathf.Max(800 / ratio,  1280), 800, 1);
				break;
			}
			case RatioType.R3_4:
			{
				transform.localScale = new Vector3(Mathf.Max(900 / ratio,  1400), 900, 1);
				break;
			}
			default:
			{
				break;
			}
		}
		return;
	}

}
