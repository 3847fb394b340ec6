/*
 * Flips a UISprite through names made of SpriteBaseName plus a two-digit frame number, one frame
 * per 1 / FramePerSecond seconds, either looping or stopping after FrameCount frames.
 */
using UnityEngine;

public class FrameAnimation : MonoBehaviour
{
    public int FramePerSecond;
    public int FrameCount;
    public string SpriteBaseName;
    public bool IsLoop;

    private UISprite _animationSprite;
    private float _frameSpanTime;
    private float _accumTime;
    private int _currentFrameIndex;

    private void Awake()
    {
        _animationSprite= GetComponent<UISprite>();
        // A FramePerSecond of 0 or less gives a span of 0, so the frame advances on every frame
        // with a positive deltaTime.
        _frameSpanTime = FramePerSecond > 0 ? 1f / FramePerSecond : 0f;
    }


    private void Update()
    {
        // A non-looping animation stops once the index reaches FrameCount, leaving frame
        // FrameCount − 1 shown.
        if (IsLoop==false && FrameCount<= _currentFrameIndex)
        {
            return;
        }

        _accumTime += Time.deltaTime;
        // The frame changes only once the time strictly passes the span, and any time beyond it is
        // dropped when the total resets to 0 below.
        if (_accumTime<=_frameSpanTime)
        {
            return;
        }

        if (_currentFrameIndex >= FrameCount)
        {
            _currentFrameIndex = 0;

        }

        // "d2" pads to two digits: base "walk" with index 3 gives "walk03", and index 12 gives
        // "walk12".
        _animationSprite.spriteName = SpriteBaseName + _currentFrameIndex.ToString("d2");
        ++_currentFrameIndex;
        _accumTime = 0f;

    }

}
