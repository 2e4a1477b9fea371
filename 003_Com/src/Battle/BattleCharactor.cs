using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// The clip a character's body plays; the swf model itself is art and not here, so only the
    /// clip name and whether it loops are kept.
    /// </summary>
    public class CharactorAnimation
    {
        public string mClip;
        public bool mLoop;

        public void Play(string clip, bool loop)
        {
            mClip = clip;
            mLoop = loop;
        }
    }

    /// <summary>
    /// The reaction a character plays when struck. Beat back pushes it along x, away from the side
    /// the striker faces from.
    /// </summary>
    public class PassitiveMotion
    {
        public const float BEAT_BACK_DISTANCE = 30f;
        public BattleCharactor mOwner;
        public PassitiveMotionType mLastMotion;

        public void PlayMotion(PassitiveMotionType type, bool toRight)
        {
            mLastMotion = type;
            if (type == PassitiveMotionType.BEAT_BACK && mOwner.mIsBreak)
            {
                Vector3 pos = mOwner.mCurrentPosition;
                pos.x += toRight ? BEAT_BACK_DISTANCE : -BEAT_BACK_DISTANCE;
                mOwner.mCurrentPosition = pos;
            }
        }
    }

    /// <summary>
    /// One fighter on the field: stats from its CharactorData, HP and anger, its skills and buffs.
    /// Each battle step it lets its skills update, then casts the first ready skill whose target
    /// is in range, or walks toward the nearest foe.
    /// </summary>
    public class BattleCharactor : MonoBehaviour, ILoader
    {
        /// <summary>
        /// Anger is counted in balls of 1000; the ultimate (skill 0) needs every ball full.
        /// </summary>
        public const float ANGER_PER_BALL = 1000f;
        /// <summary>
        /// Anger a character gains from losing its whole HP; a hit for a tenth of max HP gives 100.
        /// </summary>
        public const float HIT_ANGER = 1000f;
        /// <summary>
        /// Damage is cut by defence over defence plus this: 1000 defence halves it.
        /// </summary>
        public const float DEFENSE_BASE = 1000f;
        public const float CRIT_RATE = 1.5f;
        public const float DEFAULT_MOVE_SPEED = 200f;
        public const float DEFAULT_WIDTH = 40f;
        public const float BODY_HEIGHT = 120f;

        public CharactorData mHeroDB;
        public long mHeroTypeId;
        public string mName;
        public CampType mCamp;
        public int mLevel;
        public AttributeType mAttribute;
        public float mHp;
        public float mOriginalMaxHp;
        public float mAnger;
        public float mMaxAnger;
        public float mAttack;
        public float mDefense;
        public float mPhysicalDef;
        public float mMagicDef;
        public float mPhysicalImprove;
        public float mPhysicalDecre;
        public float mMagicImprove;
        public float mMagicDecre;
        public float mTreatmentImprove;
        public float mInt;
        public float mCri;
        public float mCriT;
        public float mAccuracy = 1f;
        public float mDodge;
        public float mMoveSpeed = DEFAULT_MOVE_SPEED;
        public float mSpeedRate = 1f;
        public float mCharactorWidth = DEFAULT_WIDTH;
        public float mColliderY = BODY_HEIGHT / 2;
        public int mPositionOrder;
        public float mDelayDeadTime;

        public bool mIsDead;
        public bool mIsHide;
        public bool mIsRebirtDeadShadow;
        public bool mIsInvincible;
        public bool mIsMagicImmune;
        public bool mIsPhysicsImmune;
        /// <summary>
        /// Set while confused: the character's skills take the other side for their own.
        /// </summary>
        public bool mIsChaos;
        /// <summary>
        /// False while a skill that can't be broken runs: interrupts and beat backs pass it by.
        /// </summary>
        public bool mIsBreak = true;
        public bool mHasDodgeSkill;
        public bool mIsRight = true;
        public bool mIsForwarded;
        public bool mPaused;
        public int mStunCount;
        public int mRemainReviveTime;
        public int mTotalReviveTimes;
        /// <summary>
        /// A player's ultimate waits for a tap on its portrait unless the battle is on auto.
        /// </summary>
        public bool mUltimateRequested;

        public CharactorState mState = CharactorState.IDLE;
        public CharactorAnimation mAnimation = new CharactorAnimation();
        public PassitiveMotion mMotion = new PassitiveMotion();
        public List<BattleSkill> mSkills = new List<BattleSkill>();
        public List<BattleBuffer> mBuffers = new List<BattleBuffer>();
        public BattleSkill mCurrentSkill;
        public BattleCharactor mLastAttacker;
        private float mMoveOffset;

        public Vector3 mCurrentPosition
        {
            get
            {
                return transform.localPosition;
            }
            set
            {
                transform.localPosition = value;
            }
        }

        /// <summary>
        /// The other side, or the own side while confused.
        /// </summary>
        public CampType mRivalCamp
        {
            get
            {
                return mIsChaos ? mCamp : CampTool.Reverse(mCamp);
            }
        }

        public int mMaxAngerBallNum
        {
            get
            {
                return Mathf.Max(1, (int)(mMaxAnger / ANGER_PER_BALL));
            }
        }

        public int mCurMaxABAngerBall
        {
            get
            {
                return Mathf.Min(mMaxAngerBallNum, (int)(mAnger / ANGER_PER_BALL));
            }
        }

        /// <summary>
        /// Makes a character's body (layout Battle/Charactor) under parent from its data; a player
        /// faces right, a rival left. Its skills come from the data's skills, skill i of type i (0 is
        /// the ultimate).
        /// </summary>
        public static BattleCharactor Create(CharactorData data, CampType camp, Transform parent)
        {
            GameObject go = Instantiate(Resources.Load("Battle/Charactor")) as GameObject;
            go.name = data.heroName;
            go.transform.parent = parent;
            BattleCharactor ch = go.GetComponent<BattleCharactor>();
            ch.Init(data, camp);
            return ch;
        }

        public void Init(CharactorData data, CampType camp)
        {
            mHeroDB = data;
            mHeroTypeId = data.heroId;
            mName = data.heroName;
            mCamp = camp;
            mLevel = data.level;
            mAttribute = data.att;
            mOriginalMaxHp = data.hp;
            mHp = data.curHp;
            mMaxAnger = data.maxAnger;
            mAnger = data.curAnger;
            // Accuracy is a percent bonus on a sure hit before the target's dodge.
            mAccuracy = 1f + data.accuracy * CharactorData.PERCENT;
            mAttack = data.attack;
            mDefense = data.defense;
            mPhysicalDef = data.physicalDEF;
            mMagicDef = data.magicDEF;
            mPhysicalImprove = data.physicalDmgImprove;
            mPhysicalDecre = data.physicalDmgDecre;
            mMagicImprove = data.magicDmgImprove;
            mMagicDecre = data.magicDmgDecre;
            mTreatmentImprove = data.treatmentImprove;
            mCri = data.cri;
            mCriT = data.criT;
            mMoveSpeed = data.speed > 0 ? data.speed : DEFAULT_MOVE_SPEED;
            mMotion.mOwner = this;
            mIsDead = false;
            mIsHide = false;
            mState = CharactorState.IDLE;
            CorrectDirection(camp == CampType.PLAYER);
            mSkills.Clear();
            for (int i = 0; i < data.skills.Length; ++i)
            {
                if (data.skills[i] == null)
                    continue;
                BattleSkill skill = SkillFactory.CreateSkill(data.skills[i].classId);
                skill.skillType = i;
                skill.Init(this, data.skills[i], data.skillLvs != null && i < data.skillLvs.Length ? data.skillLvs[i] : 1);
                mSkills.Add(skill);
            }
        }

        public bool LoadResource()
        {
            foreach (BattleSkill skill in mSkills)
            {
                skill.LoadResource();
            }
            return true;
        }

        public bool LoadComplete()
        {
            foreach (BattleSkill skill in mSkills)
            {
                if (!skill.LoadComplete())
                    return false;
            }
            return true;
        }

        public void UnloadResource()
        {
            foreach (BattleSkill skill in mSkills)
            {
                skill.UnloadResource();
            }
        }

        /// <summary>
        /// Hooks the skills into the battle: cooldowns start, passives put their buffs on.
        /// </summary>
        public void Load()
        {
            foreach (BattleSkill skill in mSkills)
            {
                skill.Load();
            }
            SetSpeedRate(mSpeedRate);
            mState = CharactorState.IDLE;
            mAnimation.Play("daiji", true);
        }

        /// <summary>
        /// Stops every skill and takes every buff off; used between rounds and at death.
        /// </summary>
        public void ClearObj()
        {
            foreach (BattleSkill skill in mSkills)
            {
                skill.ClearObj();
            }
            for (int i = mBuffers.Count - 1; i >= 0; --i)
            {
                mBuffers[i].UnLoadBuffer();
            }
            mCurrentSkill = null;
            mPaused = false;
            mStunCount = 0;
            mMoveOffset = 0;
            if (!mIsDead)
            {
                mState = CharactorState.IDLE;
            }
        }

        public void SetSpeedRate(float rate)
        {
            mSpeedRate = rate;
            float factor = BattleManager.GetInstance().mSpeedFactor;
            foreach (BattleSkill skill in mSkills)
            {
                skill.SpeedRate = rate * factor;
            }
        }

        public bool IsCasting()
        {
            return mCurrentSkill != null && mCurrentSkill.casting;
        }

        public bool IsUltimateCasting()
        {
            return IsCasting() && mCurrentSkill.skillType == 0;
        }

        /// <summary>
        /// One battle step: the death timer runs down, skills move their projectiles, then the
        /// character picks what to do and walks if it has to.
        /// </summary>
        public void OrderedUpdate(float delta)
        {
            if (mDelayDeadTime > 0)
            {
                mDelayDeadTime -= delta;
            }
            if (mIsDead || mIsHide)
                return;
            foreach (BattleSkill skill in mSkills.ToArray())
            {
                skill.OrderedUpdate(delta);
            }
            if (mPaused)
                return;
            CheckWhatToDo();
            if (mState == CharactorState.MOVE)
            {
                float step = Mathf.Min(Mathf.Abs(mMoveOffset), mMoveSpeed * delta);
                Vector3 pos = mCurrentPosition;
                pos.x += mMoveOffset > 0 ? step : -step;
                mCurrentPosition = pos;
                mMoveOffset -= mMoveOffset > 0 ? step : -step;
            }
        }

        /// <summary>
        /// Casts the first ready skill in order (the ultimate first, then by priority) whose
        /// target is in range; otherwise walks toward the nearest foe until the shortest cast range
        /// reaches it. Does nothing while dead, paused, stunned or casting, or out of battle.
        /// </summary>
        public void CheckWhatToDo()
        {
            if (mIsDead || mIsHide || mPaused || mStunCount > 0 || IsCasting())
                return;
            BattleManager bm = BattleManager.GetInstance();
            if (bm.mActiveStateMask != BattleStateType.BATTLING)
                return;
            List<BattleSkill> order = new List<BattleSkill>(mSkills);
            order.Sort((a, b) => SkillOrder(b).CompareTo(SkillOrder(a)));
            foreach (BattleSkill skill in order)
            {
                if (!skill.IsReady)
                    continue;
                if (skill.skillType == 0 && mCamp == CampType.PLAYER && !StaticData.WhetherAuto && !mUltimateRequested)
                    continue;
                float offset;
                if (skill.ConditionDetect(out offset))
                {
                    Cast(skill);
                    return;
                }
            }
            float distance;
            BattleCharactor nearest = bm.GetNeareast(this, mRivalCamp, out distance);
            float range = GetMinCastRange();
            if (nearest != null && distance > range)
            {
                mMoveOffset = nearest.mCurrentPosition.x > mCurrentPosition.x ? distance - range : range - distance;
                CorrectDirection(mMoveOffset > 0);
                if (mState != CharactorState.MOVE)
                {
                    mState = CharactorState.MOVE;
                    mAnimation.Play("pao", true);
                }
            }
            else if (mState != CharactorState.IDLE)
            {
                mMoveOffset = 0;
                mState = CharactorState.IDLE;
                mAnimation.Play("daiji", true);
            }
        }

        private int SkillOrder(BattleSkill skill)
        {
            return skill.skillType == 0 ? int.MaxValue : skill.priority;
        }

        private float GetMinCastRange()
        {
            float range = float.MaxValue;
            foreach (BattleSkill skill in mSkills)
            {
                if (skill.skillType != 0 && skill.castRange < range)
                {
                    range = skill.castRange;
                }
            }
            return range == float.MaxValue ? 0 : range;
        }

        private void Cast(BattleSkill skill)
        {
            BattleManager bm = BattleManager.GetInstance();
            mCurrentSkill = skill;
            mState = CharactorState.CASTING;
            mMoveOffset = 0;
            bm.AddCast(mHeroDB.heroId);
            skill.BeginCast();
            if (skill.skillType == 0)
            {
                mUltimateRequested = false;
                if (mCamp == CampType.PLAYER)
                {
                    bm.Pause(this);
                }
            }
        }

        public void CorrectDirection(bool toRight)
        {
            mIsRight = toRight;
            Vector3 scale = transform.localScale;
            scale.x = toRight ? Mathf.Abs(scale.x) : -Mathf.Abs(scale.x);
            transform.localScale = scale;
        }

        public void Pause()
        {
            mPaused = true;
            foreach (BattleSkill skill in mSkills)
            {
                skill.Pause();
            }
        }

        public void Resume()
        {
            mPaused = false;
            foreach (BattleSkill skill in mSkills)
            {
                skill.Continue();
            }
        }

        public void Interrupt()
        {
            if (!mIsBreak)
                return;
            if (IsCasting())
            {
                mCurrentSkill.Interrupt();
            }
            mCurrentSkill = null;
            mState = CharactorState.IDLE;
        }

        /// <summary>
        /// The owner-scaled part of a strike: transType 1 scales attack, 2 defence, 3 max HP and 4
        /// intelligence; 0 adds nothing. Each skill level above 1 adds a tenth.
        /// </summary>
        public float GetTransValue(int transType, int level)
        {
            float stat;
            switch (transType)
            {
                case 1:
                    stat = mAttack;
                    break;
                case 2:
                    stat = mDefense;
                    break;
                case 3:
                    stat = mOriginalMaxHp;
                    break;
                case 4:
                    stat = mInt;
                    break;
                default:
                    return 0;
            }
            return stat * (1f + 0.1f * (level - 1));
        }

        /// <summary>
        /// Applies one hit. Physics and magic damage are raised by the striker's bonus, cut by the
        /// target's reduction and by defence over defence plus 1000, and may crit; holy damage
        /// passes as is; addition heals. Damage taken gives anger; HP at zero kills.
        /// </summary>
        public void DoHpChange(AttackPackage pk, bool showTip)
        {
            if (mIsDead || mIsHide || mIsInvincible)
                return;
            BattleCharactor attacker = pk.attacker;
            float value = pk.damageNumber;
            bool crit = false;
            switch (pk.attadckType)
            {
                case AttackType.PHYSICS:
                    value = mIsPhysicsImmune ? 0 : value * (1f + attacker.mPhysicalImprove) * (1f - mPhysicalDecre) * DEFENSE_BASE / (DEFENSE_BASE + Mathf.Max(0, mPhysicalDef + mDefense));
                    break;
                case AttackType.MAGIC:
                    value = mIsMagicImmune ? 0 : value * (1f + attacker.mMagicImprove) * (1f - mMagicDecre) * DEFENSE_BASE / (DEFENSE_BASE + Mathf.Max(0, mMagicDef + mDefense));
                    break;
                case AttackType.ADDITION:
                    value = -value * (1f + attacker.mTreatmentImprove * CharactorData.PERCENT);
                    break;
            }
            if ((pk.attadckType == AttackType.PHYSICS || pk.attadckType == AttackType.MAGIC) && value > 0 && BattleRandom.value < attacker.mCri)
            {
                crit = true;
                value *= CRIT_RATE + attacker.mCriT;
            }
            mLastAttacker = attacker;
            SetHp(mHp - value);
            if (value > 0)
            {
                AddAnger(value / mOriginalMaxHp * HIT_ANGER, true);
            }
            if (showTip)
            {
                WordsTip tip = BattleManager.GetInstance().SpawnWordTip();
                tip.ShowNumber(-value, crit, this);
            }
            if (mHp <= 0)
            {
                CharactorDead();
            }
        }

        public void SetHp(float hp)
        {
            mHp = Mathf.Clamp(hp, 0, mOriginalMaxHp);
        }

        /// <summary>
        /// Anger stays within 0 and the maximum. noMore marks a change that shows no word tip
        /// (anger from hits and steals); a skill's anger change shows one.
        /// </summary>
        public void AddAnger(float value, bool noMore = false)
        {
            SetAnger(mAnger + value);
            if (!noMore && value != 0)
            {
                WordsTip tip = BattleManager.GetInstance().SpawnWordTip();
                tip.ShowAnger(value, this);
            }
        }

        public void SetAnger(float value)
        {
            mAnger = Mathf.Clamp(value, 0, mMaxAnger);
        }

        /// <summary>
        /// A revive skill may take the death over; otherwise the character stops every skill,
        /// loses its buffs, fires its on-death skills and tells the manager.
        /// </summary>
        public void CharactorDead()
        {
            if (mState == CharactorState.DEAD)
                return;
            foreach (BattleSkill skill in mSkills)
            {
                if (skill.Revice())
                    return;
            }
            mIsDead = true;
            mState = CharactorState.DEAD;
            mAnimation.Play("siwang", false);
            ClearObj();
            mState = CharactorState.DEAD;
            foreach (BattleSkill skill in mSkills)
            {
                if (skill.extraTrigger == ExtraTrigger.SELF_DEAD)
                {
                    skill.DeadCast(this, mLastAttacker);
                }
            }
            BattleManager.GetInstance().OnCharactorDead(this, mLastAttacker);
        }

        /// <summary>
        /// A point on the body in the field's space.
        /// </summary>
        public Vector3 GetPoint(BufferPositionType type)
        {
            return mCurrentPosition + GetBehitChildPoint(type);
        }

        /// <summary>
        /// A point on the body relative to the character.
        /// </summary>
        public Vector3 GetBehitChildPoint(BufferPositionType type)
        {
            switch (type)
            {
                case BufferPositionType.HEAD:
                    return new Vector3(0, BODY_HEIGHT, 0);
                case BufferPositionType.FOOT:
                    return Vector3.zero;
                default:
                    return new Vector3(0, BODY_HEIGHT / 2, 0);
            }
        }
    }
}
