// Stand-in for the NGUI plug-in: tweens and event delegates, written from the project's calls.
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();
    Callback callback;

    public EventDelegate(Callback call) { callback = call; }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        EventDelegate del = new EventDelegate(callback);
        list.Add(del);
        return del;
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate del in list.ToArray()) if (del.callback != null) del.callback();
    }
}

/// <summary>Runs from 0 to 1 over duration seconds, after delay, once enabled; then calls onFinished and disables itself.</summary>
public abstract class UITweener : MonoBehaviour
{
    public float delay;
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    bool started;
    float startTime;

    public void ResetToBeginning()
    {
        started = false;
        Sample(0f);
    }

    /// <summary>Plays the tween from where it stands to its end.</summary>
    public void PlayForward()
    {
        started = false;
        enabled = true;
    }

    void Update()
    {
        if (!started) { started = true; startTime = Time.time + delay; }
        if (Time.time < startTime) return;
        float factor = duration > 0f ? Mathf.Clamp01((Time.time - startTime) / duration) : 1f;
        Sample(factor);
        if (factor >= 1f)
        {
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
