using UnityEngine;

namespace Battle
{
	/// <summary>
	/// A beam that stretches from an anchor point to the projectile's moving tip. It uses the
	/// straight-line movement and then sets the x scale to the anchor-to-tip distance divided by
	/// 230. It starts at zero width, and its anchor moves when a new origin character is set.
	/// </summary>
	public class StretchProjector : LineProjecter
	{
		private const float LINELENTH = 230f;

		private Vector3 overWritePosition;

		public override void Init(BattleCharactor original, BattleCharactor target, BattleOnceCast onceCast)
		{
			base.Init(original, target, onceCast);
			// The beam starts with zero length and grows as the tip moves.
			base.transform.localScale = new Vector3(0f, 1f, 1f);
			_overWrited_originCh = original;
			overWritePosition = _beginPoint;
		}

		public override void Move(float frameTime)
		{
			base.Move(frameTime);
			float num = base.transform.localPosition.x - overWritePosition.x;
			float num2 = base.transform.localPosition.y - overWritePosition.y;
			float num3 = Mathf.Sqrt(num * num + num2 * num2);
			// A tip 460 away from the anchor gives an x scale of 460 / 230 = 2.
			base.transform.localScale = new Vector3(num3 / LINELENTH, 1f, 1f);
		}

		protected override bool DetectForTargetCh()
		{
			Vector3 localPosition = base.transform.localPosition;
			float num = (localPosition.x + _lastPosition.x) / 2f;
			// Unlike the base test, neither the projector size nor the target's collider height is
			// used, so a hit needs the swept interval itself to reach the target.
			float num2 = Mathf.Abs(localPosition.x - _lastPosition.x) / 2f;
			return BattleTools.GetDistance(num, num2, _targetPoint.x, 0f) <= 0f;
		}

		public override void ResetOriginCh(BattleCharactor newOriginCh)
		{
			base.ResetOriginCh(newOriginCh);
			// The anchor moves to the new origin's body point, so the beam is stretched from there
			// on the next Move.
			overWritePosition = newOriginCh.GetPoint(BufferPositionType.BODY);
		}
	}
}
