/*
 * Base state holding its ID and its owning controller. It returns its own ID from
 * CheckTransitions, so it never moves on, and its Enter, Exit and Update do nothing unless
 * overridden.
 */
using UnityEngine;

public class FSMState
{
	protected StateID now_state_id;
	
	protected FSMControl fsm;
	
	public FSMState(StateID id,FSMControl control)
	{
		now_state_id = id;
		
		fsm = control;
	}
	
    #region Function
	public virtual StateID CheckTransitions()
	{
		return now_state_id;
	}
	
	public virtual void Enter()
	{
		
	}
	
	public virtual void Exit()
	{
		
	}
	
    public StateID GetID()
    {
        return now_state_id;
    }
	
	public virtual void Update(float deltaTime)
	{
		
	}
	#endregion
}
