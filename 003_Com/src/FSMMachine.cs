/*
 * Keeps a list of states and drives one current state per update. The first update enters the
 * default state; after that, each update asks the current state for its next ID and swaps states
 * when it changes.
 */
using UnityEngine;
using System.Collections.Generic;

public class FSMMachine
{
	StateID now_state_id;
    FSMState def_state,now_state,next_state;

    List<FSMState> state_list = new List<FSMState>();

    
    #region Function
    public virtual void AddState(FSMState state)
    {
        state_list.Add(state);
    }

    public FSMState GetCurrentState()
    {
        return now_state;
    }

    /// <summary>
    /// now_state stays null until the first UpdateMachine call, so this method needs that call to
    /// have happened first.
    /// </summary>
    public StateID GetCurrentStateID()
    {
        return now_state.GetID();
    }

    /// <summary>
    /// Linear search; when two states share an ID, the first one added is returned.
    /// </summary>
    public virtual FSMState GetState(StateID id)
    {
        foreach (FSMState fs in state_list) 
        {
            if(fs.GetID() == id)
            {
                return fs;
            }
        }
        return null;
    }

    public virtual void SetDefaultState(FSMState ds)
    {
        def_state = ds;
    }

    public virtual void UpdateMachine(float deltaTime)
    {
        if (state_list.Count == 0)
        {
            return;
        }

        if (now_state == null)
        {
            now_state = def_state;
            now_state.Enter();
        }

        if (now_state != null)
        {
            StateID temp = now_state.GetID();
            // An ID that is not registered leaves the current state in place, with no Exit or
            // Enter. A switch happens within the same call, so the new state gets its first Update
            // right after its Enter.
            now_state_id = now_state.CheckTransitions();
            if (now_state_id != temp)
            {
                next_state = GetState(now_state_id);
                
                if (next_state != null)
                {
                    now_state.Exit();
                    now_state = next_state;
                    now_state.Enter();
                }
            }
            now_state.Update(deltaTime);
        }
    }
    #endregion
}
