using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Makes the buffer class for a buff kind.
    /// </summary>
    public static class BufferFactory
    {
        public const int ATTACK = 1;
        public const int DEFENSE = 2;
        public const int SPEED = 3;
        public const int HP_OVER_TIME = 4;
        public const int STUN = 5;
        public const int INVINCIBLE = 6;

        public static BattleBuffer CreateBuffer(int id)
        {
            switch (id)
            {
                case HP_OVER_TIME:
                    return new HpOverTimeBuffer();
                case STUN:
                    return new StunBuffer();
                default:
                    return new BattleBuffer();
            }
        }
    }

    /// <summary>
    /// A timed change on one character. The copy a once cast holds is a template: LoadBuffer on a
    /// Clone puts the change on a target, and UnLoadBuffer (after the duration, or earlier) takes
    /// it off again.
    /// </summary>
    public class BattleBuffer : ILoader
    {
        public BufferData mData;
        public BattleCharactor mCaster;
        public BattleCharactor mTarget;
        public int mIndex;
        protected EventDelayManger.EventDelay mEndEvent;
        protected bool mLoaded;
        private float mApplied;

        public void Init(BattleCharactor charactor, BufferData data, int index)
        {
            mCaster = charactor;
            mData = data;
            mIndex = index;
        }

        public BattleBuffer Clone()
        {
            BattleBuffer copy = MemberwiseClone() as BattleBuffer;
            copy.mEndEvent = null;
            copy.mTarget = null;
            copy.mApplied = 0;
            return copy;
        }

        public void LoadBuffer(BattleCharactor caster, BattleCharactor target)
        {
            mCaster = caster;
            mTarget = target;
            target.mBuffers.Add(this);
            OnLoad();
            if (mData.duration > 0)
            {
                mEndEvent = EventDelayManger.GetInstance().CreateEvent(UnLoadBuffer, mData.duration);
            }
        }

        public void UnLoadBuffer()
        {
            if (mTarget == null)
                return;
            EventDelayManger.GetInstance().Delete(mEndEvent);
            mEndEvent = null;
            OnUnload();
            mTarget.mBuffers.Remove(this);
            mTarget = null;
        }

        /// <summary>
        /// Attack, defence and speed buffs change the stat by value as a share of it: 0.2 gives 20%
        /// more, -0.2 takes 20% off.
        /// </summary>
        protected virtual void OnLoad()
        {
            switch (mData.id)
            {
                case BufferFactory.ATTACK:
                    mApplied = mTarget.mAttack * mData.value;
                    mTarget.mAttack += mApplied;
                    break;
                case BufferFactory.DEFENSE:
                    mApplied = mTarget.mDefense * mData.value;
                    mTarget.mDefense += mApplied;
                    break;
                case BufferFactory.SPEED:
                    mApplied = mData.value;
                    mTarget.SetSpeedRate(mTarget.mSpeedRate + mApplied);
                    break;
                case BufferFactory.INVINCIBLE:
                    mTarget.mIsInvincible = true;
                    break;
            }
        }

        protected virtual void OnUnload()
        {
            switch (mData.id)
            {
                case BufferFactory.ATTACK:
                    mTarget.mAttack -= mApplied;
                    break;
                case BufferFactory.DEFENSE:
                    mTarget.mDefense -= mApplied;
                    break;
                case BufferFactory.SPEED:
                    mTarget.SetSpeedRate(mTarget.mSpeedRate - mApplied);
                    break;
                case BufferFactory.INVINCIBLE:
                    mTarget.mIsInvincible = false;
                    break;
            }
        }

        public bool LoadResource()
        {
            mLoaded = true;
            return true;
        }

        public bool LoadComplete()
        {
            return mLoaded;
        }

        public void UnloadResource()
        {
            mLoaded = false;
        }
    }

    /// <summary>
    /// Changes HP by value every interval while it lasts: a negative value is holy damage from the
    /// caster, a positive one heals.
    /// </summary>
    public class HpOverTimeBuffer : BattleBuffer
    {
        private EventDelayManger.EventDelay mTick;

        protected override void OnLoad()
        {
            mTick = EventDelayManger.GetInstance().CreateEvent(Tick, mData.interval);
        }

        protected override void OnUnload()
        {
            EventDelayManger.GetInstance().Delete(mTick);
        }

        private void Tick()
        {
            BattleCharactor target = mTarget;
            AttackPackage pk = new AttackPackage();
            pk.attacker = mCaster;
            pk.defener = target;
            pk.attadckType = mData.value < 0 ? AttackType.HOLY : AttackType.ADDITION;
            pk.damageNumber = Mathf.Abs(mData.value);
            // The tick may kill the target, which unloads its buffers, this one too.
            mTick = EventDelayManger.GetInstance().CreateEvent(Tick, mData.interval);
            target.DoHpChange(pk, true);
        }
    }

    /// <summary>
    /// Interrupts the target and keeps it from acting while it lasts.
    /// </summary>
    public class StunBuffer : BattleBuffer
    {
        protected override void OnLoad()
        {
            mTarget.Interrupt();
            mTarget.mStunCount++;
        }

        protected override void OnUnload()
        {
            mTarget.mStunCount--;
            mTarget.CheckWhatToDo();
        }
    }
}
