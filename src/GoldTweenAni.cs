/*
 * Slides the Gold object to startPosition with a TweenPosition lasting duration seconds, started
 * after startDelay.
 */
using UnityEngine;

public class GoldTweenAni : MonoBehaviour
{
    public GameObject Gold;

    public Vector3 startPosition;
    public float startDelay;
    public float duration = 0.3f;
    void SlidePosition()
    {
        TweenPosition tween = TweenPosition.Begin(Gold, duration, startPosition);
        tween.duration = duration;
        tween.delay = startDelay;
    }

}
