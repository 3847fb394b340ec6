// Stand-in for NGUI's tweens and spring panel: they move their value toward the end each frame by Time.deltaTime and call back when done.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public delegate void OnFinished(UITweener tween);
    public delegate void DuringTweenTimeDeleg(float time);

    public float duration = 1f;
    public float delay;
    float mFactor;
    float mDelayLeft;
    bool mForward = true;
    OnFinished mOnFinished;

    // Setting it puts the tween at that point (0 start, 1 end) at once.
    public float tweenSample
    {
        get { return mFactor; }
        set
        {
            mFactor = value;
            Sample(value);
        }
    }

    public void PlayForward()
    {
        Play(true);
    }

    // Plays from the start of the given direction: forward from 0, reverse from 1.
    public void PlayTween(bool forward)
    {
        mFactor = forward ? 0f : 1f;
        Play(forward);
    }

    public void AddOnFinished(OnFinished del)
    {
        mOnFinished += del;
    }

    protected static T Get<T>(GameObject go, float duration) where T : UITweener
    {
        T tween = go.GetComponent<T>();
        if (tween == null)
            tween = go.AddComponent<T>();
        tween.duration = duration;
        tween.delay = 0f;
        return tween;
    }

    void Play(bool forward)
    {
        mForward = forward;
        mDelayLeft = delay;
        enabled = true;
    }

    /// <summary>
    /// Advances by Time.deltaTime, so here a tween stalls while Time.timeScale is 0, unlike NGUI,
    /// whose tweens ignore the time scale by default. It also always plays once and stops, with no
    /// loop or ping-pong style.
    /// </summary>
    void Update()
    {
        if (mDelayLeft > 0f)
        {
            mDelayLeft -= Time.deltaTime;
            return;
        }
        float step = duration > 0f ? Time.deltaTime / duration : 1f;
        mFactor = Mathf.Clamp01(mFactor + (mForward ? step : -step));
        Sample(mFactor);
        if (mFactor == (mForward ? 1f : 0f))
        {
            enabled = false;
            if (mOnFinished != null)
                mOnFinished(this);
        }
    }

    public void SampleToStart()
    {
        mFactor = 0f;
        Sample(0f);
    }

    protected abstract void Sample(float factor);
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos, float delay)
    {
        TweenPosition tween = Begin(go, go.transform.localPosition, pos, duration);
        tween.delay = delay;
        tween.PlayTween(true);
        return tween;
    }

    public static TweenPosition Begin(GameObject go, Vector3 from, Vector3 to, float duration)
    {
        TweenPosition tween = Get<TweenPosition>(go, duration);
        tween.from = from;
        tween.to = to;
        tween.PlayTween(true);
        return tween;
    }

    protected override void Sample(float factor)
    {
        transform.localPosition = from + (to - from) * factor;
    }
}

public class TweenRotation : UITweener
{
    public Quaternion from = Quaternion.identity;
    public Quaternion to = Quaternion.identity;

    public static TweenRotation Begin(GameObject go, float duration, Quaternion from, Quaternion to)
    {
        TweenRotation tween = Get<TweenRotation>(go, duration);
        tween.from = from;
        tween.to = to;
        tween.PlayTween(true);
        return tween;
    }

    protected override void Sample(float factor)
    {
        transform.localRotation = Quaternion.Slerp(from, to, factor);
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void Sample(float factor)
    {
        transform.localScale = from + (to - from) * factor;
    }
}

// Fades the widget on its own GameObject.
public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void Sample(float factor)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null)
            widget.alpha = from + (to - from) * factor;
    }
}

// Eases the local position toward the target by strength per second, and stops on arrival.
public class SpringPanel : MonoBehaviour
{
    public Vector3 target;
    public float strength = 10f;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null)
            sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.enabled = true;
        return sp;
    }

    void Update()
    {
        Vector3 left = (target - transform.localPosition) * (1f - Mathf.Min(1f, strength * Time.deltaTime));
        transform.localPosition = target - left;
        if (Vector3.Dot(left, left) < 0.0001f)
        {
            transform.localPosition = target;
            enabled = false;
        }
    }
}
