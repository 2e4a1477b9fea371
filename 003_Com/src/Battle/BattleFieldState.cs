using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// One state of the battle's state table. The base update runs the delayed events on battle
    /// time; a state that stops battle time (waiting, pause) does not call it.
    /// </summary>
    public class BattleFieldState
    {
        public BattleStateType mType;
        protected BattleManager mBattleManager;

        public BattleFieldState(BattleManager mgr)
        {
            mBattleManager = mgr;
        }

        public virtual void Enter()
        {
        }

        public virtual void Leave()
        {
        }

        public virtual void OrderedUpdate(float delta)
        {
            mBattleManager.mEventDelay.OrderedUpdate(delta);
        }

        /// <summary>
        /// Drops what the state keeps from one battle, at the battle's end.
        /// </summary>
        public virtual void Clear()
        {
        }

        /// <summary>
        /// Steps every character of both sides once.
        /// </summary>
        protected void UpdateCharactors(float delta)
        {
            foreach (BattleCharactor ch in mBattleManager.mPlayerCharactors.ToArray())
            {
                ch.OrderedUpdate(delta);
            }
            foreach (BattleCharactor ch in mBattleManager.mNpcCharactors.ToArray())
            {
                ch.OrderedUpdate(delta);
            }
        }

        /// <summary>
        /// Makes the rivals of the manager's current wave (mCopyLv, from 1) from the level's enemy
        /// waves and starts loading them.
        /// </summary>
        protected void CreateWave()
        {
            List<CharactorData> wave = StaticData.battleLevelData.敌方英雄数据[mBattleManager.mCopyLv - 1];
            foreach (CharactorData data in wave)
            {
                BattleCharactor ch = BattleCharactor.Create(data.Clone(), CampType.RIVAL, mBattleManager.mCopyLevelObj.transform);
                mBattleManager.mNpcCharactors.Add(ch);
                ch.LoadResource();
            }
        }

        protected bool AllLoaded()
        {
            foreach (BattleCharactor ch in mBattleManager.mPlayerCharactors)
            {
                if (!ch.LoadComplete())
                    return false;
            }
            foreach (BattleCharactor ch in mBattleManager.mNpcCharactors)
            {
                if (!ch.LoadComplete())
                    return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Makes the player's team from StaticData and the first wave of rivals, and waits until their
    /// resources are in.
    /// </summary>
    public class ResourceLoadState : BattleFieldState
    {
        public ResourceLoadState(BattleManager mgr) : base(mgr)
        {
            mType = BattleStateType.RESOURCES_LOAD;
        }

        public override void Enter()
        {
            mBattleManager.ClearCharactors(CampType.BOTH);
            // EndBattle hid the manager's children; the field's roots come back for this battle.
            mBattleManager.mCopyLevelObj.SetActive(true);
            mBattleManager.mParticlesRoot.gameObject.SetActive(true);
            mBattleManager.mWordsTipRoot.gameObject.SetActive(true);
            mBattleManager.mDropRoot.gameObject.SetActive(true);
            mBattleManager.mCopyLv = 1;
            mBattleManager.mIsLastRound = false;
            mBattleManager.mBattleTime = 0;
            foreach (CharactorData data in StaticData.userTeam)
            {
                BattleCharactor ch = BattleCharactor.Create(data.Clone(), CampType.PLAYER, mBattleManager.mCopyLevelObj.transform);
                mBattleManager.mPlayerCharactors.Add(ch);
                ch.LoadResource();
            }
            CreateWave();
        }

        public override void OrderedUpdate(float delta)
        {
            if (AllLoaded())
            {
                mBattleManager.SwitchState(BattleStateType.BATTLE_PREPARE);
            }
        }
    }

    /// <summary>
    /// Places both sides, hooks their skills into the battle and shows the wave's story, then
    /// starts the fight after a short wait.
    /// </summary>
    public class BattlePrepareState : BattleFieldState
    {
        public const float PREPARE_TIME = 0.5f;
        private float mTime;

        public BattlePrepareState(BattleManager mgr) : base(mgr)
        {
            mType = BattleStateType.BATTLE_PREPARE;
        }

        public override void Enter()
        {
            mTime = 0;
            mBattleManager.InitPosition();
            foreach (BattleCharactor ch in mBattleManager.mPlayerCharactors)
            {
                if (!ch.mIsDead)
                {
                    ch.CorrectDirection(true);
                    ch.Load();
                }
            }
            foreach (BattleCharactor ch in mBattleManager.mNpcCharactors)
            {
                ch.CorrectDirection(false);
                ch.Load();
            }
            mBattleManager.mUIMgr.mHUD.Show();
            List<List<Com.Cyvenex.H1.DbModel.DictCopyLevelStory>> storys = StaticData.battleLevelData.剧情ID;
            if (storys != null && mBattleManager.mCopyLv <= storys.Count && storys[mBattleManager.mCopyLv - 1] != null && storys[mBattleManager.mCopyLv - 1].Count > 0)
            {
                mBattleManager.ShowDialog();
            }
        }

        public override void OrderedUpdate(float delta)
        {
            mTime += delta;
            if (mTime >= PREPARE_TIME)
            {
                mBattleManager.SwitchState(BattleStateType.BATTLING);
            }
        }
    }

    /// <summary>
    /// The fight: battle time runs in fixed steps, every character acts each step, and a death
    /// that leaves a side with no one standing ends the round.
    /// </summary>
    public class BattlingState : BattleFieldState
    {
        public BattlingState(BattleManager mgr) : base(mgr)
        {
            mType = BattleStateType.BATTLING;
        }

        public override void Enter()
        {
            mBattleManager.mStartNextRoundAfterAllMoved = true;
        }

        public override void OrderedUpdate(float delta)
        {
            base.OrderedUpdate(delta);
            UpdateCharactors(delta);
            mBattleManager.mBattleTime += delta;
        }

        public void OnCharactorDead(BattleCharactor deadCharactor)
        {
            if (mBattleManager.IsOver())
            {
                mBattleManager.SwitchState(BattleStateType.LAST_ATTACK_STATE);
            }
        }
    }

    /// <summary>
    /// Lets the last blow play out for a second, then goes on: to the next wave after a won
    /// round, to the celebration after the last one, to the result after a loss.
    /// </summary>
    public class LastAttackState : BattleFieldState
    {
        public const float LAST_ATTACK_TIME = 1f;
        private float mTime;

        public LastAttackState(BattleManager mgr) : base(mgr)
        {
            mType = BattleStateType.LAST_ATTACK_STATE;
        }

        public override void Enter()
        {
            mTime = 0;
        }

        public override void OrderedUpdate(float delta)
        {
            base.OrderedUpdate(delta);
            mTime += delta;
            if (mTime < LAST_ATTACK_TIME)
                return;
            if (!mBattleManager.mIsLastRound)
            {
                mBattleManager.SwitchState(BattleStateType.RESULT);
            }
            else if (mBattleManager.mCopyLv < StaticData.battleLevelData.敌方英雄数据.Count)
            {
                mBattleManager.SwitchState(BattleStateType.WAIT_FORWARD);
            }
            else
            {
                mBattleManager.SwitchState(BattleStateType.CELEBRATE);
            }
        }

        public override void Leave()
        {
            mBattleManager.mStartNextRoundAfterAllMoved = false;
        }
    }

    /// <summary>
    /// Takes the beaten wave off the field, brings the next one in and prepares again once it is
    /// loaded; the team keeps its HP and anger.
    /// </summary>
    public class BattleForwardToNextState : BattleFieldState
    {
        public BattleForwardToNextState(BattleManager mgr) : base(mgr)
        {
            mType = BattleStateType.FORWARD_TO_NEXT;
        }

        public override void Enter()
        {
            mBattleManager.ClearCharactors(CampType.RIVAL);
            mBattleManager.mCopyLv++;
            foreach (BattleCharactor ch in mBattleManager.mPlayerCharactors)
            {
                ch.mIsForwarded = true;
            }
            CreateWave();
        }

        public override void OrderedUpdate(float delta)
        {
            if (AllLoaded())
            {
                mBattleManager.SwitchState(BattleStateType.BATTLE_PREPARE);
            }
        }
    }

    /// <summary>
    /// The team cheers for a while before the result.
    /// </summary>
    public class CelebrateState : BattleFieldState
    {
        public const float CELEBRATE_TIME = 1.5f;
        private float mTime;

        public CelebrateState(BattleManager mgr) : base(mgr)
        {
            mType = BattleStateType.CELEBRATE;
        }

        public override void Enter()
        {
            mTime = 0;
            foreach (BattleCharactor ch in mBattleManager.mPlayerCharactors)
            {
                if (!ch.mIsDead)
                {
                    ch.ClearObj();
                    ch.mAnimation.Play("shengli", true);
                }
            }
        }

        public override void OrderedUpdate(float delta)
        {
            mTime += delta;
            if (mTime >= CELEBRATE_TIME)
            {
                mBattleManager.SwitchState(BattleStateType.RESULT);
            }
        }
    }

    /// <summary>
    /// Full stop: time scale 0 until the manager resumes.
    /// </summary>
    public class PauseState : BattleFieldState
    {
        public PauseState(BattleManager mgr) : base(mgr)
        {
            mType = BattleStateType.PAUSE;
        }

        public override void Enter()
        {
            mBattleManager.Pause();
        }

        public override void Leave()
        {
            mBattleManager.Resume();
        }

        public override void OrderedUpdate(float delta)
        {
        }
    }

    /// <summary>
    /// The outcome of one battle as BATTLE_OVER carries it.
    /// </summary>
    public class BattleResult
    {
        public bool isWin;
        /// <summary>
        /// 3 with the whole team standing, one less for each hero lost, at least 1 for a win; 0
        /// for a loss.
        /// </summary>
        public int star;
        public int money;
        public int dropNumber;
        public int round;
        public List<SkillRelease> casts;
    }

    /// <summary>
    /// Works out the result, records its stars in the level data (StaticData.battleLevelData) and
    /// sends it: an arena battle's end with PVP_END (whether it was won), a mine attack's won or
    /// lost and any other won battle with BATTLE_OVER, whose handlers take the level as passed (the
    /// copy's stars, its cost, the drops and experience); after the result has been shown the
    /// battle ends.
    /// </summary>
    public class ResultState : BattleFieldState
    {
        public const float RESULT_TIME = 2f;
        private float mTime;
        public BattleResult mResult;

        public ResultState(BattleManager mgr) : base(mgr)
        {
            mType = BattleStateType.RESULT;
        }

        public override void Enter()
        {
            mTime = 0;
            mBattleManager.mStartNextRoundAfterAllMoved = false;
            BattleResult result = new BattleResult();
            result.isWin = mBattleManager.mIsLastRound;
            if (result.isWin)
            {
                int lost = 0;
                foreach (BattleCharactor ch in mBattleManager.mPlayerCharactors)
                {
                    if (ch.mIsDead)
                        lost++;
                }
                result.star = Mathf.Max(1, 3 - lost);
            }
            result.money = mBattleManager.mUIMgr.mDropMoney;
            result.dropNumber = mBattleManager.mUIMgr.mDropNumber + mBattleManager.mDropObj.Count;
            result.round = mBattleManager.mCopyLv;
            result.casts = new List<SkillRelease>(mBattleManager.mCastList);
            mResult = result;
            StaticData.battleLevelData.i_StarLevel = result.star;
            mBattleManager.mUIMgr.ShowResult(result);
            CopyType kind = StaticData.battleLevelData.副本类型;
            if (kind == CopyType.PVP)
                DataMessageTool.AddMessage(DataMessage.PVP_END, result.isWin);
            else if (result.isWin || kind == CopyType.TREASURE)
                DataMessageTool.AddMessage(DataMessage.BATTLE_OVER, result);
        }

        public override void OrderedUpdate(float delta)
        {
            mTime += delta;
            if (mTime >= RESULT_TIME)
            {
                mBattleManager.SwitchState(BattleStateType.END);
            }
        }

        public override void Clear()
        {
            mResult = null;
        }
    }

    /// <summary>
    /// Takes the battle down and goes back to the pages (ManagerController.BattleToUI ends the
    /// battle), where the result shows.
    /// </summary>
    public class BattleEndState : BattleFieldState
    {
        public BattleEndState(BattleManager mgr) : base(mgr)
        {
            mType = BattleStateType.END;
        }

        public override void Enter()
        {
            mBattleManager.ClearCharactors(CampType.BOTH);
            ManagerController.instance.BattleToUI(false);
        }
    }
}
