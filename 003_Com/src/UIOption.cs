using UnityEngine;

/// <summary>
/// Component whose constructor and Unity callbacks are all empty.
/// </summary>
public class UIOption : MonoBehaviour
{
    public UIOption()
    {

    }

    // Use this for initialization
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {

    }
}
