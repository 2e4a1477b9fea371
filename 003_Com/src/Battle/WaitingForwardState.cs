/*
 * Between rounds, puts living players into their idle animation, clears leftover objects on every
 * character, then shows the forward button or, in auto mode, requests FORWARD_TO_NEXT. Because
 * BattleManager applies a switch over later ticks, a request made in Enter leads to this state's
 * Leave on the next tick.
 */
using UnityEngine;

namespace Battle
{
    public class WaitingForwardState : BattleFieldState
    {
        public WaitingForwardState(BattleManager mgr):base(mgr)
        {
            mType = BattleStateType.WAIT_FORWARD;
        }
        public override void Enter()
        {
            mBattleManager.mUIMgr.mHUD.Hide();

            foreach (BattleCharactor charactor in mBattleManager.mPlayerCharactors)
            {
                if(!charactor.mIsDead)
                {
                    charactor.ClearObj();
                    charactor.mState = CharactorState.WAITING;
                    charactor.mAnimation.Play("daiji", true);
                }
                // The forwarded flag is reset for dead players too.
                charactor.mIsForwarded = false;
            }

            foreach (BattleCharactor npcCharactor in mBattleManager.mNpcCharactors)
            {
                npcCharactor.ClearObj();
            }
            if(!StaticData.WhetherAuto)
            {
                BattleUIObj.GetInstance().ShowForwordBtn();
            }
            else
            {
                mBattleManager.SwitchState(BattleStateType.FORWARD_TO_NEXT);
            }

            // Characters are resumed after the idle setup in either case.
            mBattleManager.Continue();
        }
        public override void OrderedUpdate(float delta)
        {
            // Checked every tick, so turning auto on while waiting still hides the forward button
            // and advances.
            if(StaticData.WhetherAuto)
            {
                BattleUIObj.GetInstance().mBackgroundForwardBtn.SetActive(false);
                mBattleManager.SwitchState(BattleStateType.FORWARD_TO_NEXT);
            }
        }
    }
}
