using UnityEngine;

namespace Battle
{
	/// <summary>
	/// Moves a projectile along an arc from its start point to its target. The arc is an
	/// AnimationCurve keyed on horizontal progress from 0 to 1. Its middle key is raised above the
	/// start height in proportion to the horizontal distance, and its last key sits at the target's
	/// height. Each frame, Move re-aims the curve for target-tracking collide types and then steps
	/// along it, turning the sprite to face the direction it is travelling.
	/// </summary>
	public class CurveProjector : SkillProjector
	{
		private const float CORRECT = 250f;

		private const float DISTANCE = 1000f;

		public AnimationCurve curve;

		public void SetCurve()
		{
			Keyframe[] keys = new Keyframe[3];
			Vector3 vector = _beginPoint;
			keys[0] = new Keyframe(0f, vector.y);
			// The peak rises 250 for every 1000 of horizontal distance: a start at (0, 100) and a
			// target at x 600 give a peak of 100 + 0.6 * 250 = 250.
			float value = Mathf.Abs(_targetPoint.x - vector.x) / DISTANCE * CORRECT + vector.y;
			keys[1] = new Keyframe(0.5f, value, 0f, 0f);
			keys[2] = new Keyframe(1f, _targetPoint.y);
			curve = new AnimationCurve(keys);
			curve.SmoothTangents(0, 0f);
			curve.SmoothTangents(2, 0f);
			// Progress is measured along x only, so the speed is negated to move left toward a
			// target behind the start.
			if (_targetPoint.x < _beginPoint.x)
			{
				_angularSpeed *= -1f;
			}
		}

		public override void Init(BattleCharactor original, BattleCharactor target, BattleOnceCast onceCast)
		{
			base.Init(original, target, onceCast);
			SetCurve();
		}

		public override void Move(float frameTime)
		{
			switch (_collideType)
			{
			case ProjectCollideType.SOURCE_TO_TARGET:
				CorrectCurve();
				break;
			case ProjectCollideType.POSITION_TARGET:
			case ProjectCollideType.DIRECTION_ONCE:
			case ProjectCollideType.PIERCE:
				break;
			case ProjectCollideType.EXTRA_MOVE:
				// Once an EXTRA_MOVE projectile has passed its target, it leaves the curve and
				// flies straight along its current heading.
				if (_passVirtual)
				{
					base.transform.localPosition = _lastPosition + base.transform.right * (_angularSpeed * frameTime);
					return;
				}
				CorrectCurve();
				break;
			case ProjectCollideType.CLAIN:
				CorrectCurve();
				break;
			}
			MoveAlongCurve(frameTime);
		}

		private void MoveAlongCurve(float frameTime)
		{
			float num = _lastPosition.x + _angularSpeed * frameTime;
			float num2 = 0f;
			// If the start and target x are the same, progress stays at 0, so the height stays at
			// the start key.
			if (_beginPoint.x != _targetPoint.x)
			{
				num2 = (num - _beginPoint.x) / (_targetPoint.x - _beginPoint.x);
			}
			float y = curve.Evaluate(num2);
			base.transform.localPosition = new Vector3(num, y, base.transform.localPosition.z);
			if (_lastPosition.x != num)
			{
				// The heading comes from this frame's step, so the sprite follows the curve's
				// slope.
				float z = Mathf.Atan2(y - _lastPosition.y, num - _lastPosition.x) * Mathf.Rad2Deg;
				base.transform.eulerAngles = new Vector3(0f, 0f, z);
				// When the projectile is heading left, the y scale is flipped so that the rotated
				// sprite is not shown upside down.
				if (base.transform.right.x < 0f)
				{
					base.transform.localScale = new Vector3(1f, -1f, 1f);
				}
				else
				{
					base.transform.localScale = Vector3.one;
				}
			}
		}

		public void CorrectCurve()
		{
			// Only the middle and end keys are rebuilt, so the arc still starts where the
			// projectile began even after the target moves.
			if (CorrectTargetPosition())
			{
				Keyframe[] keys = curve.keys;
				float value = Mathf.Abs(_targetPoint.x - _beginPoint.x) / DISTANCE * CORRECT + _beginPoint.y;
				keys[1] = new Keyframe(0.5f, value, 0f, 0f);
				keys[2] = new Keyframe(1f, _targetPoint.y);
				curve.keys = keys;
				curve.SmoothTangents(2, 0f);
			}
		}
	}
}
