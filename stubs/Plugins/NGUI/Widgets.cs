// Stand-in for the NGUI plug-in: widgets, panels and helpers, written from the project's calls.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public int width = 100;
    public int height = 100;
    public int depth;
    public float alpha { get { return color.a; } set { color.a = value; } }
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UISprite : UIWidget
{
    public string spriteName;
}

public class UIButton : MonoBehaviour
{
    public bool isEnabled = true;
    public List<EventDelegate> onClick = new List<EventDelegate>();
}

public class UIDrawCall
{
    public enum Clipping { None, SoftClip, AlphaClip, ConstrainButDontClip }
}

public class UIPanel : MonoBehaviour
{
    public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
    public Transform cachedTransform { get { return transform; } }
    public GameObject cachedGameObject { get { return gameObject; } }
}

public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical, Unrestricted }
    public Movement movement = Movement.Horizontal;
    public bool canMoveHorizontally { get { return movement != Movement.Vertical; } }
    public bool canMoveVertically { get { return movement != Movement.Horizontal; } }
}

/// <summary>Moves its object towards a target position, a step each frame.</summary>
public class SpringPanel : MonoBehaviour
{
    public Vector3 target;
    public float strength = 10f;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>() ?? go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.enabled = true;
        return sp;
    }

    void Update()
    {
        transform.localPosition = Vector3.Lerp(transform.localPosition, target, strength * Time.deltaTime);
        if ((transform.localPosition - target).magnitude < 0.01f)
        {
            transform.localPosition = target;
            enabled = false;
        }
    }
}

/// <summary>Centres a scroll panel on one of its children.</summary>
public class UICenterOnChild : MonoBehaviour
{
    public GameObject centeredObject;

    public void CenterOn(Transform target)
    {
        UIPanel panel = NGUITools.FindInParents<UIPanel>(gameObject);
        centeredObject = target.gameObject;
        if (panel == null) return;
        Vector3 offset = panel.cachedTransform.InverseTransformPoint(target.position);
        SpringPanel.Begin(panel.cachedGameObject, panel.cachedTransform.localPosition - offset, 8f);
    }
}

public static class NGUITools
{
    /// <summary>Volume of the UI sounds, 0 to 1.</summary>
    public static float soundVolume = 1f;

    /// <summary>The component on the object or on the nearest parent that has one.</summary>
    public static T FindInParents<T>(GameObject go) where T : Component
    {
        for (Transform t = go == null ? null : go.transform; t != null; t = t.parent)
        {
            T c = t.GetComponent<T>();
            if (c != null) return c;
        }
        return null;
    }
}

/// <summary>Hands the OnClick message that a click sends to its object on to onClick.</summary>
public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public VoidDelegate onClick;

    void OnClick() { if (onClick != null) onClick(gameObject); }

    public static UIEventListener Get(GameObject go)
    {
        return go.GetComponent<UIEventListener>() ?? go.AddComponent<UIEventListener>();
    }
}
