using UnityEngine;

/// <summary>
/// Screen shapes, as height to width.
/// </summary>
public enum RatioType
{
	R9_16, R3_5, R10_16, R2_3, R3_4,
}

/// <summary>
/// Sorts the screen into the nearest ratio band; each band has the UI height the backgrounds use.
/// On the scene's UI root it scales the root to the height of the scene shown.
/// </summary>
public class ScreenAdjust : MonoBehaviour
{
	static readonly float[] ratios = { 9f / 16f, 3f / 5f, 10f / 16f, 2f / 3f, 3f / 4f };

	public static RatioType GetRatio()
	{
		float ratio = (float)Screen.height / (float)Screen.width;
		int best = 0;
		for (int i = 1; i < ratios.Length; i++)
		{
			if (Mathf.Abs(ratios[i] - ratio) < Mathf.Abs(ratios[best] - ratio))
			{
				best = i;
			}
		}
		return (RatioType)best;
	}

	public static int HEIGHT
	{
		get
		{
			switch (GetRatio())
			{
				case RatioType.R10_16:
				case RatioType.R2_3:
					return 800;
				case RatioType.R3_4:
					return 900;
				default:
					return 720;
			}
		}
	}

	/// <summary>
	/// The width the pages' 720-unit layouts are scaled to: the band's UI height.
	/// </summary>
	public static float STANDARD_WIDTH
	{
		get { return HEIGHT; }
	}

	/// <summary>
	/// The town's operating area: the whole screen in UI units (the band's height, and the width
	/// at the screen's shape).
	/// </summary>
	public static Vector2 TownBottomBar
	{
		get { return new Vector2(HEIGHT * (float)Screen.width / (float)Screen.height, HEIGHT); }
	}

	/// <summary>
	/// Scales the root as NGUI's root does (2 / design height): the UI at its band's height, the
	/// battle at the 720 it is laid out for.
	/// </summary>
	public void ResetSceneRatio(SceneType type)
	{
		float height = type == SceneType.UI ? HEIGHT : 720f;
		transform.localScale = Vector3.one * (2f / height);
	}
}
