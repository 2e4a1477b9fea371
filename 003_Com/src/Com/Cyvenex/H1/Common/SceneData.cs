namespace Com.Cyvenex.H1.Common
{
	public class SceneData
	{
		/// <summary>
		/// PropId of a limit row (ClassId 0) that unlocks a feature at a level.
		/// </summary>
		public enum UnlockFeature
		{
			FEATURE_BATTLE = 1
		}
	}
}

namespace Neg
{
	public class Scene
	{
		/// <summary>
		/// PropId of the arena reward rows that make up the rank table.
		/// </summary>
		public enum ArenaReward
		{
			Rank = 1
		}
	}
}
