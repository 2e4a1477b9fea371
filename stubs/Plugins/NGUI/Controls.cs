// Stand-in for the NGUI plug-in: sprites, atlases, grids, toggles, inputs, bars and the touch entry point,
// written from the project's calls. Art is not here: an atlas holds names only and draws nothing.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour { }

public class UISprite : UIWidget
{
    public UIAtlas atlas;
    public string spriteName = "";
    public float fillAmount = 1f;
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
    Material mat;

    /// <summary>The material it draws with, holding its texture.</summary>
    public Material material
    {
        get { if (mat == null) mat = new Material(); mat.mainTexture = mainTexture; return mat; }
        set { mat = value; }
    }
}

public class UIRoot : MonoBehaviour
{
    public int manualHeight = 720;
}

/// <summary>Lays out its children in rows (Horizontal: maxPerLine to a row) or columns, cellWidth by
/// cellHeight apart, from its own origin down and to the right; sorted orders them by name first.</summary>
public class UIGrid : MonoBehaviour
{
    public enum Arrangement { Horizontal, Vertical }
    public Arrangement arrangement = Arrangement.Horizontal;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public int maxPerLine;
    public bool sorted;
    public bool hideInactive = true;
    public bool repositionNow;
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;

    void Start() { Reposition(); }

    void Update()
    {
        if (!repositionNow) return;
        repositionNow = false;
        Reposition();
    }

    /// <summary>Makes trans a child of the grid and lays the grid out again.</summary>
    public void AddChild(Transform trans)
    {
        trans.parent = transform;
        Reposition();
    }

    public void Reposition()
    {
        List<Transform> list = new List<Transform>();
        foreach (Transform t in transform) if (!hideInactive || t.gameObject.activeSelf) list.Add(t);
        if (sorted) list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        int x = 0, y = 0;
        foreach (Transform t in list)
        {
            t.localPosition = new Vector3(cellWidth * x, -cellHeight * y, t.localPosition.z);
            if (arrangement == Arrangement.Horizontal)
            {
                if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
            }
            else if (++y >= maxPerLine && maxPerLine > 0) { y = 0; ++x; }
        }
    }
}

/// <summary>A check box; toggles that share a group keep exactly one on: turning one on turns the others off.</summary>
public class UIToggle : MonoBehaviour
{
    static readonly List<UIToggle> all = new List<UIToggle>();
    public static UIToggle current;
    public int group;
    public bool startsActive;
    public GameObject activeSprite;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    bool state;
    bool set;

    public bool value
    {
        get { return set ? state : startsActive; }
        set { Set(value); }
    }

    void Awake() { all.Add(this); }
    void OnDestroy() { all.Remove(this); }
    void Start() { if (!set) Set(startsActive); }
    void OnClick() { if (group == 0 || !value) value = !value; }

    void Set(bool on)
    {
        bool changed = !set || state != on;
        set = true;
        state = on;
        if (activeSprite != null) activeSprite.SetActive(on);
        if (on && group != 0)
            foreach (UIToggle t in all.ToArray())
                if (t != this && t.group == group && t.value && t) t.Set(false);
        if (!changed) return;
        UIToggle was = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = was;
    }
}

/// <summary>A text field: value keeps what is typed (shown in label, or defaultText while empty); onChange
/// hears each change, onSubmit the Enter key (Submit).</summary>
public class UIInput : MonoBehaviour
{
    public static UIInput current;
    public UILabel label;
    public int characterLimit;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    string text = "";
    string defaultString = "";

    /// <summary>Shown in label while nothing is typed.</summary>
    public string defaultText
    {
        get { return defaultString; }
        set
        {
            defaultString = value ?? "";
            if (label != null && text.Length == 0) label.text = defaultString;
        }
    }

    public string value
    {
        get { return text; }
        set
        {
            string v = value ?? "";
            if (characterLimit > 0 && v.Length > characterLimit) v = v.Substring(0, characterLimit);
            if (v == text) return;
            text = v;
            if (label != null) label.text = text.Length == 0 ? defaultText : text;
            Fire(onChange);
        }
    }

    public void Submit() { Fire(onSubmit); }

    void Fire(List<EventDelegate> list)
    {
        UIInput was = current;
        current = this;
        EventDelegate.Execute(list);
        current = was;
    }
}

public class UIProgressBar : UIWidget
{
    public List<EventDelegate> onChange = new List<EventDelegate>();
    float v;
    public float value
    {
        get { return v; }
        set { float c = Mathf.Clamp01(value); if (c == v) return; v = c; EventDelegate.Execute(onChange); }
    }
}

public class UISlider : UIProgressBar
{
    public float sliderValue { get { return value; } set { this.value = value; } }
}

public class UIScrollBar : UIProgressBar
{
    public float barSize = 1f;
    public float scrollValue { get { return value; } set { this.value = value; } }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;
    protected override void Sample(float factor) { transform.localScale = from + (to - from) * factor; }
}

public class TweenRotation : UITweener
{
    public Vector3 from, to;
    protected override void Sample(float factor) { }
}

/// <summary>Touches. The stand-in's own entry point Click(go) is the player's tap: press, release and
/// click, sent to the object when it shows and its collider (if it has one) takes touches.</summary>
public class UICamera : MonoBehaviour
{
    public class MouseOrTouch
    {
        public Vector2 delta;
        public Vector2 pos;
    }

    public static MouseOrTouch currentTouch = new MouseOrTouch();

    public static bool Click(GameObject go)
    {
        if (go == null || !go.activeInHierarchy) return false;
        Collider c = go.GetComponent<Collider>();
        if (c != null && !c.enabled) return false;
        go.SendMessage("OnPress", true);
        go.SendMessage("OnPress", false);
        go.SendMessage("OnClick");
        return true;
    }
}
