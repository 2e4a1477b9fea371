/*
 * Final state of the challenge screen: on Enter it runs the controller's exit callback and then
 * the shared base entry logic.
 */
using UnityEngine;

namespace SpeBattle
{
    //退出状态
    public class SpeBattleStateExit : FSMState
    {
        //构造.
        public SpeBattleStateExit(StateID ID, FSMControl _control) : base(ID, _control) { }

        //进入.
        public override void Enter()
        {
            SpeBattleControl control = (SpeBattleControl)fsm;
            control.m_StateExitEnter(); 
            
            //处理共有逻辑
            base.Enter();
        }
    }
}
