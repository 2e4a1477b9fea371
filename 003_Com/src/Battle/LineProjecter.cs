using UnityEngine;

namespace Battle
{
	/// <summary>
	/// Moves a projectile in a straight line along its facing at a fixed speed. For types that
	/// track a character, it turns toward the target whenever the target has moved. For the
	/// position and pierce types, it keeps the heading set at Init.
	/// </summary>
	public class LineProjecter : SkillProjector
	{
		public override void Move(float frameTime)
		{
			switch (_collideType)
			{
			case ProjectCollideType.SOURCE_TO_TARGET:
				MoveToTargetCh(frameTime);
				break;
			case ProjectCollideType.POSITION_TARGET:
			case ProjectCollideType.DIRECTION_ONCE:
			case ProjectCollideType.PIERCE:
				base.transform.localPosition = _lastPosition + base.transform.right * (_angularSpeed * frameTime);
				break;
			case ProjectCollideType.EXTRA_MOVE:
				if (_passVirtual)
				{
					base.transform.localPosition = _lastPosition + base.transform.right * (_angularSpeed * frameTime);
				}
				else
				{
					MoveToTargetCh(frameTime);
				}
				break;
			case ProjectCollideType.CLAIN:
				MoveToTargetCh(frameTime);
				break;
			}
		}

		protected virtual void MoveToTargetCh(float frameTime)
		{
			// The projectile turns only when CorrectTargetPosition reports a new target point;
			// otherwise it keeps flying straight.
			if (CorrectTargetPosition())
			{
				CorrectDirection();
			}
			base.transform.localPosition = _lastPosition + base.transform.right * (_angularSpeed * frameTime);
		}

		public override void CorrectDirection()
		{
			Vector3 vector = _targetPoint - base.transform.localPosition;
			// z is zeroed so the rotation stays in the 2D plane.
			vector.z = 0f;
			base.transform.right = vector;
			Vector3 up = base.transform.up;
			Vector3 localScale = base.transform.localScale;
			// Facing a target on the left rotates the sprite by about 180 degrees, so up points
			// down; a negative y scale keeps it upright.
			localScale.y = (up.y < 0f) ? (0f - Mathf.Abs(localScale.y)) : Mathf.Abs(localScale.y);
			base.transform.localScale = localScale;
		}
	}
}
