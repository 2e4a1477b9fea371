using UnityEngine;

namespace Com.Cyvenex.H1.UI
{
	/// <summary>
	/// An experience bar that runs smoothly to percent, a count of whole levels plus the fraction
	/// of the next (2.5: two levels up and half the third). Each whole level it passes wraps the
	/// bar and tells onLevelUp how many levels it passed.
	/// </summary>
	public class RichSmoothBar : MonoBehaviour
	{
		public delegate void LevelUpHandler(int addLevel);

		public UIProgressBar bar;
		/// <summary>How much of a level the bar runs in a second.</summary>
		public float speed = 2f;
		/// <summary>Where the bar runs to.</summary>
		public float percent;

		float shown;
		int levels;
		LevelUpHandler onLevelUp;

		/// <summary>Shows value at once, counting whole levels from level; handler hears the levels passed.</summary>
		public void Init(float value, float level, LevelUpHandler handler)
		{
			percent = shown = value;
			levels = (int)level;
			onLevelUp = handler;
			bar.value = shown - Mathf.FloorToInt(shown);
		}

		void Update()
		{
			if (shown >= percent) return;
			shown = Mathf.Min(percent, shown + speed * Time.deltaTime);
			int whole = Mathf.FloorToInt(shown);
			if (whole > levels)
			{
				int passed = whole - levels;
				levels = whole;
				if (onLevelUp != null) onLevelUp(passed);
			}
			bar.value = shown - whole;
		}
	}
}
