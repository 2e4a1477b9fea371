using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
	/// <summary>
	/// Base class for pooled skill projectiles. Init takes speed, size, collide type and chain
	/// count from the cast's ProjectData. It places the projectile at an offset from the caster,
	/// mirrored by the caster's facing, picks a target point and aims. OrderedUpdate runs once per
	/// frame: it first checks collisions over the segment travelled in the last step, then either
	/// stores the current position and moves, or disappears when the collide type's end condition
	/// is met. Hits are reported through the collider events, and Disappear returns the object to
	/// the pool.
	/// </summary>
	public class SkillProjector : MonoBehaviour
	{
		public BattleCharactor originCh;

		public BattleCharactor targetCh;

		public BattleOnceCast onceCast;

		public Vector3 _targetPoint;

		public Vector3 _beginPoint;

		public float _angularSpeed;

		public float _projectorSize;

		public ProjectCollideType _collideType;

		public int _jumpMax;

		public bool _isDead;

		public BattleManager _battleMng;

		public int _clainCount;

		/// <summary>
		/// Position before the latest Move; together with the current position it forms the segment
		/// that collisions are tested against.
		/// </summary>
		protected Vector3 _lastPosition;

		/// <summary>
		/// Set for EXTRA_MOVE once the target has been hit, after which the projectile keeps flying
		/// until it passes the target point.
		/// </summary>
		protected bool _passVirtual;

		protected CampType _projectTargetCamp;

		protected float _projectYOffset;

		protected BattleCharactor _overWrited_originCh;

		/// <summary>
		/// Characters already reported by this flight, so each one is hit only once; cleared in
		/// Init because pooled objects are reused.
		/// </summary>
		protected List<BattleCharactor> _target_Camp_ValidChs = new List<BattleCharactor>();

		public OnColliderAll OnCollidejAllObjectEvent;

		public OnColliderOne OnCollider_OnceObjectEvent;

		public OnDisappear OnDisappearEvent;

		public virtual void Init(BattleCharactor original, BattleCharactor target, BattleOnceCast onceCast)
		{
			ProjectData projectData = onceCast.projectData;
			originCh = original;
			targetCh = target;
			this.onceCast = onceCast;
			_angularSpeed = projectData.speed;
			_beginPoint = TransPosition(projectData.偏移);
			base.transform.localPosition = _beginPoint;
			_projectorSize = projectData.colliderScale;
			_collideType = projectData.collideType;
			_jumpMax = projectData.jumpNum;
			_battleMng = BattleManager.GetInstance();
			_isDead = false;
			_lastPosition = _beginPoint;
			_clainCount = 0;
			_passVirtual = false;
			_projectTargetCamp = onceCast.m_skill.GetCorrectCamp(onceCast.onceCamp);
			_target_Camp_ValidChs.Clear();
			switch (_collideType)
			{
			case ProjectCollideType.SOURCE_TO_TARGET:
				// Target-tracking types aim at the target's body and use its collider height in
				// DetectForTargetCh.
				_targetPoint = target.GetPoint(BufferPositionType.BODY);
				_projectYOffset = target.mColliderY;
				break;
			case ProjectCollideType.POSITION_TARGET:
			case ProjectCollideType.DIRECTION_ONCE:
			case ProjectCollideType.PIERCE:
				_targetPoint = TransPosition(projectData.endPoint);
				break;
			case ProjectCollideType.EXTRA_MOVE:
			case ProjectCollideType.CLAIN:
				_targetPoint = target.GetPoint(BufferPositionType.BODY);
				_projectYOffset = target.mColliderY;
				break;
			default:
				_targetPoint = TransPosition(projectData.endPoint);
				break;
			}
			CorrectDirection();
		}

		public void OrderedUpdate(float frameTime)
		{
			if (_isDead || !base.gameObject.activeInHierarchy)
			{
				return;
			}
			// Collision is tested before moving, so the test covers the previous frame's step and
			// not the one about to be made.
			if (!CollideDetect())
			{
				_lastPosition = base.transform.localPosition;
				Move(frameTime);
			}
			else
			{
				Disappear();
			}
		}

		public virtual void Move(float frameTime)
		{
		}

		public virtual void CorrectDirection()
		{
		}

		public bool CorrectTargetPosition()
		{
			// The target point is refreshed only when the target is alive, not a rebirth shadow,
			// not hidden, and has moved horizontally; the true result tells callers to re-aim.
			if (targetCh != null && !targetCh.mIsDead && !targetCh.mIsRebirtDeadShadow && targetCh.mCurrentPosition.x != _targetPoint.x && !targetCh.mIsHide)
			{
				_targetPoint = targetCh.GetPoint(BufferPositionType.BODY);
				return true;
			}
			return false;
		}

		public virtual bool CollideDetect()
		{
			switch (_collideType)
			{
			case ProjectCollideType.SOURCE_TO_TARGET:
			{
				bool flag = DetectForTargetCh();
				if (flag && OnCollider_OnceObjectEvent != null && targetCh != null && !targetCh.mIsRebirtDeadShadow && !targetCh.mIsDead)
				{
					OnCollider_OnceObjectEvent(targetCh, this);
				}
				return flag;
			}
			case ProjectCollideType.POSITION_TARGET:
			{
				bool result = DetectForPosition();
				if (result)
				{
					List<BattleCharactor> collideChsByCamp3 = GetCollideChsByCamp();
					if (OnCollidejAllObjectEvent != null)
					{
						OnCollidejAllObjectEvent(collideChsByCamp3, this);
					}
					return true;
				}
				return false;
			}
			case ProjectCollideType.DIRECTION_ONCE:
			{
				List<BattleCharactor> collideChsByCamp2 = GetCollideChsByCamp();
				if (collideChsByCamp2.Count > 0)
				{
					// The first new character in range gets the hit event, if it is alive and shown.
					if (OnCollider_OnceObjectEvent != null && collideChsByCamp2[0] != null && !collideChsByCamp2[0].mIsRebirtDeadShadow && !collideChsByCamp2[0].mIsDead && !collideChsByCamp2[0].mIsHide)
					{
						OnCollider_OnceObjectEvent(collideChsByCamp2[0], this);
					}
					return true;
				}
				return DetectForPosition();
			}
			case ProjectCollideType.PIERCE:
			{
				if (OnCollider_OnceObjectEvent != null)
				{
					List<BattleCharactor> collideChsByCamp = GetCollideChsByCamp();
					foreach (BattleCharactor item in collideChsByCamp)
					{
						if (item != null)
						{
							OnCollider_OnceObjectEvent(item, this);
						}
					}
				}
				return DetectForPosition();
			}
			case ProjectCollideType.EXTRA_MOVE:
				if (!_passVirtual)
				{
					_passVirtual = DetectForTargetCh();
					if (_passVirtual && OnCollider_OnceObjectEvent != null && targetCh != null)
					{
						OnCollider_OnceObjectEvent(targetCh, this);
					}
				}
				if (_passVirtual)
				{
					return DetectForPosition();
				}
				return false;
			case ProjectCollideType.CLAIN:
			{
				bool result2 = DetectForTargetCh();
				if (result2 && OnCollider_OnceObjectEvent != null)
				{
					OnCollider_OnceObjectEvent(targetCh, this);
					_clainCount++;
				}
				// A chain ends once its hit count reaches _jumpMax; a _jumpMax of 0 ends it at the
				// first check.
				return _clainCount >= _jumpMax;
			}
			default:
				return DetectForPosition();
			}
		}

		protected virtual bool DetectForTargetCh()
		{
			Vector3 localPosition = base.transform.localPosition;
			float num = (localPosition.x + _lastPosition.x) / 2f;
			// The swept area is centred between the last and current x, with the projectile size
			// added to half the step: from 90 to 110 with size 5, the centre is 100 and the
			// half-width is 15.
			float num2 = Mathf.Abs(localPosition.x - _lastPosition.x) / 2f + _projectorSize;
			return BattleTools.GetDistance(num, num2, _targetPoint.x, _projectYOffset) <= 0f;
		}

		protected bool DetectForPosition()
		{
			float x = _lastPosition.x;
			float x2 = base.transform.localPosition.x;
			float x3 = _targetPoint.x;
			// True when the target x lies between the last and current x, or equals either one:
			// from 90 to 110 with the target at 100, the target has been reached or passed.
			if ((x > x3 && x2 < x3) || (x < x3 && x2 > x3) || x == x3 || x2 == x3)
			{
				return true;
			}
			return false;
		}

		protected List<BattleCharactor> GetCollideChsByCamp()
		{
			Vector3 localPosition = base.transform.localPosition;
			float num = (localPosition.x + _lastPosition.x) / 2f;
			float num2 = Mathf.Abs(localPosition.x - _lastPosition.x) / 2f + _projectorSize;
			List<BattleCharactor> charactorByRange = _battleMng.GetCharactorByRange(num, num2, _projectTargetCamp);
			List<BattleCharactor> list = new List<BattleCharactor>();
			foreach (BattleCharactor item in charactorByRange)
			{
				// The caster is never returned, and neither is any character already reported in
				// this flight.
				if (!(item == originCh) && !_target_Camp_ValidChs.Contains(item))
				{
					_target_Camp_ValidChs.Add(item);
					list.Add(item);
				}
			}
			return list;
		}

		protected Vector3 TransPosition(Vector3 targetOffset)
		{
			Vector3 localPosition = originCh.mCurrentPosition;
			Vector3 result = default(Vector3);
			result.y = localPosition.y + targetOffset.y;
			result.z = localPosition.z + targetOffset.z;
			// The x offset is mirrored by facing: with the caster at x 500 and an offset of 50,
			// the point is at 450 when facing right and 550 otherwise.
			if (!originCh.mIsRight)
			{
				result.x = localPosition.x + targetOffset.x;
			}
			else
			{
				result.x = localPosition.x - targetOffset.x;
			}
			return result;
		}

		public void Disappear()
		{
			// The handler runs before references are cleared, so it can still read this
			// projector's characters and cast.
			if (OnDisappearEvent != null)
			{
				OnDisappearEvent(this);
			}
			targetCh = null;
			ObjectPoolManager.Unspawn(base.gameObject);
			originCh = null;
			onceCast = null;
			// The disappear handler is cleared so that a reused pooled object does not call a
			// stale handler.
			OnDisappearEvent = null;
		}

		public virtual void ResetOriginCh(BattleCharactor newOriginCh)
		{
			_overWrited_originCh = newOriginCh;
		}
	}
}
