using UnityEngine;

/// <summary>
/// Base for logic classes that own a state machine. Subclasses register states into Machine.
/// </summary>
public class FSMControl  
{
	protected FSMMachine Machine = new FSMMachine();
}
