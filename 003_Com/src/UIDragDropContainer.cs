/// <summary>
/// Holds only one assignable Transform field, the reparent target.
/// </summary>
public class UIDragDropContainer : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform reparentTarget;
}
