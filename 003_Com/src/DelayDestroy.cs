using UnityEngine;

public class DelayDestroy : MonoBehaviour {

	public float delay = 1f;
	// Use this for initialization
	private void Start () {
		// The object is destroyed delay seconds after Start runs, not after creation.
		Destroy(gameObject, delay);
	}

}
