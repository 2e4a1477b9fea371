// Stand-in for the NGUI plug-in: widgets, panels and helpers, written from the project's calls.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }
    public Color color = Color.white;
    public int width = 100;
    public int height = 100;
    public int depth;
    public Pivot pivot = Pivot.Center;
    public float alpha { get { return color.a; } set { color.a = value; } }
    public void SetDimensions(int w, int h) { width = w; height = h; }
    /// <summary>Sizes the widget to its art; the art is not here, so the size stays.</summary>
    public virtual void MakePixelPerfect() { }
}

public class UILabel : UIWidget
{
    public string text = "";
    /// <summary>The width the text wraps at (0: no wrap); no text is drawn here, so it is only kept.</summary>
    public int mLineWidth;
}

/// <summary>Calls its onClick handlers when its object is clicked (the OnClick message), while enabled.</summary>
public class UIButton : MonoBehaviour
{
    public static UIButton current;
    /// <summary>As NGUI's: set off, its collider goes off, so no click reaches the object.</summary>
    public bool isEnabled
    {
        get { Collider c = GetComponent<Collider>(); return enabled && (c == null || c.enabled); }
        set { Collider c = GetComponent<Collider>(); if (c != null) c.enabled = value; else enabled = value; }
    }
    public string normalSprite;
    public string hoverSprite;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    void OnClick()
    {
        if (!isEnabled) return;
        current = this;
        EventDelegate.Execute(onClick);
        current = null;
    }
}

public class UIDrawCall
{
    public enum Clipping { None, SoftClip, AlphaClip, ConstrainButDontClip }
}

/// <summary>With clipping, shows what lies inside baseClipRegion (centre x, y; width, height) moved by clipOffset down the list.</summary>
public class UIPanel : MonoBehaviour
{
    public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
    public Vector4 baseClipRegion = new Vector4(0, 0, 100000, 100000);
    public float clipOffset;
    public float alpha = 1f;
    public int depth;
    public float width { get { return baseClipRegion.z; } }
    public float height { get { return baseClipRegion.w; } }
    public void SetRect(float x, float y, float width, float height) { baseClipRegion = new Vector4(x, y, width, height); }
    /// <summary>Whether a point in the panel's space lies inside its clip region (always, without clipping).</summary>
    public bool IsVisible(Vector3 localPoint)
    {
        if (clipping == UIDrawCall.Clipping.None) return true;
        float y = localPoint.y + clipOffset;
        return Mathf.Abs(localPoint.x - baseClipRegion.x) <= baseClipRegion.z / 2f && Mathf.Abs(y - baseClipRegion.y) <= baseClipRegion.w / 2f;
    }
    /// <summary>Whether the widget's object lies inside the clip region.</summary>
    public bool IsVisible(UIWidget w) { return IsVisible(InverseTransform(w.transform)); }
    Vector3 InverseTransform(Transform t) { return transform.InverseTransformPoint(t.position); }
    public Transform cachedTransform { get { return transform; } }
    public GameObject cachedGameObject { get { return gameObject; } }
}

/// <summary>Scrolls the content of its panel: the panel clips, and clipOffset says how far it is scrolled.</summary>
public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical, Unrestricted }
    public Movement movement = Movement.Horizontal;
    public UIScrollBar verticalScrollBar;
    public UIPanel panel { get { return GetComponent<UIPanel>(); } }
    public void ResetPosition() { panel.clipOffset = 0; UpdateScrollbars(); }
    public void UpdatePosition() { }
    /// <summary>Moves the scroll bar to the panel's offset.</summary>
    public void UpdateScrollbars() { }
    public void Scroll(float delta) { if (enabled) panel.clipOffset += delta; }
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
    /// <summary>A copy of prefab (or a new empty object) made a child of parent.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = prefab == null ? new GameObject() : (GameObject)Object.Instantiate(prefab);
        if (parent != null)
        {
            go.transform.SetParent(parent.transform, false);
            go.layer = parent.layer;
        }
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        return go;
    }
    public static GameObject AddChild(Transform parent, GameObject prefab) { return AddChild(parent == null ? null : parent.gameObject, prefab); }

    /// <summary>A new sprite of the atlas made a child of go.</summary>
    public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName)
    {
        UISprite sprite = AddChild(go, null).AddComponent<UISprite>();
        sprite.name = spriteName;
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;
        return sprite;
    }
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

/// <summary>Calls its onClick handlers when its object is clicked (the OnClick message).</summary>
public class UIEventTrigger : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    void OnClick() { EventDelegate.Execute(onClick); }
}
