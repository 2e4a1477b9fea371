/*
 * Sub-UI state for entering a chosen chapter. On Enter it runs the controller's callback and sets
 * up the database's before-battle UI with the current ChapterData, then on each Update it ticks
 * that UI and checks the exit flag.
 */
using UnityEngine;

namespace SpeBattle
{
    //进入选择队伍界面.
    public class SpeBattleStateSubUI : FSMState
    {
        private enum Next
        {
            NONE,
            MAIN,
            EXIT,
        };
        
        private Next m_Next;

        //构造.
        public SpeBattleStateSubUI(StateID ID, FSMControl _control) : base(ID, _control) { }

        //进入.
        public override void Enter()
        {
            // Reset on entry so a close request from an earlier visit is not replayed.
            m_Next = Next.NONE;

            SpeBattleControl control = (SpeBattleControl)fsm;
            control.m_StateSubUIEnter();

            ((SpeBattleControl)fsm).Database.mBeforeUI.InitUI(((SpeBattleControl)fsm).ChapterData);

            //处理共有逻辑
            base.Enter();
        }

        //判断转换
        public override StateID CheckTransitions()
        {
            // Exit takes priority over going back to main.
            if (m_Next == Next.EXIT)
                return StateID.UI_SPE_BATTLE_EXIT;

            if(m_Next == Next.MAIN)
                return StateID.UI_SPE_BATTLE_MAIN;

            return now_state_id;
        }

        //更新
        public override void Update(float timer)
        {
            ((SpeBattleControl)fsm).Database.mBeforeUI.UIUpdate(timer);

            SpeBattleControl control = (SpeBattleControl)fsm;

            if (control.ChangeToExit)
            {
                m_Next = Next.EXIT;
            }

            base.Update(timer);
        }

        //退出
        public override void Exit()
        {
            SpeBattleControl control = (SpeBattleControl)fsm;
            // On leaving, this runs the main-enter callback before the base exit, whichever state
            // comes next.
            control.m_StateMainEnter();
            
            base.Exit();
        }

        /// <summary>
        /// 关闭子界面
        /// </summary>
        public void CloseSubUI()
        {
            m_Next = Next.MAIN;
        }
    }
}
