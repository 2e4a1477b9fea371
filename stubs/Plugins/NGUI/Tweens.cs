// Stand-in for the NGUI plug-in: tweens and event delegates, written from the project's calls.
using System.Collections.Generic;
using UnityEngine;

/// <summary>A handler: a callback, or a method (no parameters, or the clicked GameObject) by name on a target script, as the editor wires it.</summary>
[System.Serializable]
public class EventDelegate
{
    public delegate void Callback();
    Callback callback;
    MonoBehaviour target;
    string methodName;

    public EventDelegate(Callback call) { callback = call; }
    public EventDelegate(MonoBehaviour target, string methodName) { this.target = target; this.methodName = methodName; }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        EventDelegate del = new EventDelegate(callback);
        list.Add(del);
        return del;
    }

    public void Execute()
    {
        if (callback != null) { callback(); return; }
        if (target == null) return;
        System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
        System.Reflection.MethodInfo m = target.GetType().GetMethod(methodName, flags, null, System.Type.EmptyTypes, null);
        if (m != null) { m.Invoke(target, null); return; }
        // A handler taking a GameObject gets the clicked button's object, as the editor binds its parameter.
        m = target.GetType().GetMethod(methodName, flags, null, new[] { typeof(GameObject) }, null);
        if (m == null) { Debug.LogError("EventDelegate: no " + target.GetType().Name + "." + methodName + "()"); return; }
        m.Invoke(target, new object[] { UIButton.current != null ? UIButton.current.gameObject : null });
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate del in list.ToArray()) del.Execute();
    }
}

/// <summary>Runs from 0 to 1 (PlayForward) or back to 0 (PlayReverse) over duration seconds, after delay,
/// once enabled; then calls onFinished and disables itself, or with style Loop starts over.</summary>
public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop }
    public Style style = Style.Once;
    public float delay;
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    public float tweenFactor;
    int direction = 1;
    bool started;
    float startTime;

    public void ResetToBeginning()
    {
        started = false;
        tweenFactor = direction > 0 ? 0f : 1f;
        Sample(tweenFactor);
    }

    /// <summary>How long playing back from where the tween stands to its start takes.</summary>
    public float reverseTime { get { return tweenFactor * duration; } }

    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }
    public void Play(bool forward)
    {
        direction = forward ? 1 : -1;
        started = false;
        enabled = true;
    }

    void Update()
    {
        if (!started) { started = true; startTime = Time.time + delay - (direction > 0 ? tweenFactor : 1f - tweenFactor) * duration; }
        if (Time.time < startTime) return;
        float run = duration > 0f ? Mathf.Clamp01((Time.time - startTime) / duration) : 1f;
        tweenFactor = direction > 0 ? run : 1f - run;
        Sample(tweenFactor);
        if (run >= 1f)
        {
            if (style == Style.Loop) { startTime += duration; return; }
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
    }

    protected abstract void Sample(float factor);
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;
    protected override void Sample(float factor) { transform.localPosition = from + (to - from) * factor; }
}

public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f;
    protected override void Sample(float factor)
    {
        UIWidget w = GetComponent<UIWidget>();
        if (w != null) w.alpha = Mathf.Lerp(from, to, factor);
    }
}
