/*
 * A passive skill whose load and cleanup steps do nothing.
 */
using UnityEngine;

namespace Battle
{
	public class BattleBeforeSkill : PassitiveSkill
	{
		public override void Load()
		{
		}

		public override void ClearObj()
		{
		}
	}
}
