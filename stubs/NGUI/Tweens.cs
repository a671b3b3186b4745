// Stand-in for NGUI's tweens (UITweener, TweenScale, TweenAlpha, TweenPosition, TweenRotation,
// TweenColor): they really run over frames, moving value from `from` to `to` over duration after
// delay, and apply it to the transform or to the widget on the same object.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }

    public Style style = Style.Once;
    public float delay;
    public float duration = 1f;
    float mFactor;
    float mAmountPerDelta = 1f;
    float mDelayLeft;

    /// <summary>Plays towards `to` from where the tween now stands.</summary>
    public void PlayForward() { Play(true); }

    /// <summary>Plays back towards `from`.</summary>
    public void PlayReverse() { Play(false); }

    void Play(bool forward)
    {
        mAmountPerDelta = Mathf.Abs(mAmountPerDelta) * (forward ? 1f : -1f);
        mDelayLeft = delay;
        enabled = true;
        if (duration <= 0f) Sample(forward ? 1f : 0f);
    }

    /// <summary>Goes back to the start (`from` when playing forward) without playing.</summary>
    public void ResetToBeginning()
    {
        mFactor = mAmountPerDelta < 0f ? 1f : 0f;
        mDelayLeft = delay;
        Apply(mFactor);
    }

    void Update()
    {
        if (mDelayLeft > 0f)
        {
            mDelayLeft -= Time.deltaTime;
            return;
        }
        if (duration <= 0f)
        {
            enabled = false;
            return;
        }
        mFactor += Time.deltaTime / duration * mAmountPerDelta;
        if (style == Style.Loop)
        {
            if (mFactor > 1f) mFactor -= Mathf.FloorToInt(mFactor);
        }
        else if (style == Style.PingPong)
        {
            if (mFactor > 1f) { mFactor = 2f - mFactor; mAmountPerDelta = -mAmountPerDelta; }
            else if (mFactor < 0f) { mFactor = -mFactor; mAmountPerDelta = -mAmountPerDelta; }
        }
        else if (mFactor >= 1f || mFactor <= 0f)
        {
            Sample(mFactor >= 1f ? 1f : 0f);
            enabled = false;
            return;
        }
        Apply(mFactor);
    }

    void Sample(float factor)
    {
        mFactor = factor;
        Apply(factor);
    }

    protected abstract void Apply(float factor);
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;
    public float value;

    protected override void Apply(float factor)
    {
        value = Mathf.Lerp(from, to, factor);
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null) widget.alpha = value;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void Apply(float factor) { transform.localScale = Vector3.Lerp(from, to, factor); }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Apply(float factor) { transform.localPosition = Vector3.Lerp(from, to, factor); }

    /// <summary>Starts moving the object from where it stands to pos over duration.</summary>
    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition tween = go.GetComponent<TweenPosition>() ?? go.AddComponent<TweenPosition>();
        tween.from = go.transform.localPosition;
        tween.to = pos;
        tween.duration = duration;
        tween.ResetToBeginning();
        tween.PlayForward();
        return tween;
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Apply(float factor) { transform.localEulerAngles = Vector3.Lerp(from, to, factor); }
}

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    protected override void Apply(float factor)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null) widget.color = Color.Lerp(from, to, factor);
    }
}
