/*
 * Main screen state: OpenSubUI and the controller's exit flag set m_Next, and CheckTransitions
 * turns that into the ID of the next state.
 */
using UnityEngine;

namespace SpeBattle
{
    //界面状态
    public class SpeBattleStateMain : FSMState
    {
        private enum Next
        {
            NONE,
            SUBUI,
            EXIT,
        };
        
        private Next m_Next;
        //构造.
        public SpeBattleStateMain(StateID ID, FSMControl control) : base(ID, control) 
        {
            
        }

        //进入.
        public override void Enter()
        {
            // Cleared on each entry so that a request left from an earlier visit does not send the
            // machine straight out again.
            m_Next = Next.NONE;
            SpeBattleControl control = (SpeBattleControl)fsm;
            control.m_StateMainEnter();

            //处理共有逻辑
            base.Enter();
        }

        //判断转换
        public override StateID CheckTransitions()
        {
            // Exit is checked first, so it wins when both exit and the sub-UI were requested.
            if (m_Next == Next.EXIT)
                return StateID.UI_SPE_BATTLE_EXIT;

            if(m_Next == Next.SUBUI)
                return StateID.UI_SPE_BATTLE_SUBUI;
            
            return now_state_id;
        }

        //更新
        public override void Update(float timer)
        {
            SpeBattleControl control = (SpeBattleControl)fsm;

            if (control.ChangeToExit)
            {
                m_Next = Next.EXIT;
            }

            base.Update(timer);
        }

        /// <summary>
        /// 打开进入界面.
        /// </summary>
        public void OpenSubUI()
        {
            m_Next = Next.SUBUI;
        }
    }
}
