using System.Collections;
using UnityEngine;

/// <summary>
/// Plays an Animation by sampling it by hand so it can run while Time.timeScale is 0.
/// </summary>
public class IgnoreTimeAnimation : MonoBehaviour
{
    private Animation _anim;
    private bool _paused;
    private float _timeAtLastFrame;

    private void Awake()
    {
        _anim = GetComponent<Animation>();
    }

    //Use Ignoretimer object to play an animation	
    public void Play(bool useTimeScale)
    {
        // Plays up to the clip's length, and uses speed 1 when Play returns null.
        StartCoroutine(TimedAnimation(useTimeScale, _anim, _anim.clip.name, _anim[_anim.clip.name].length,
            _anim.Play(_anim.clip.name) == null ? 1f : _anim[_anim.clip.name].speed));
    }

    //Use this one!
    public void Play(float time, float speed, bool useTimeScale)
    {
        StartCoroutine(TimedAnimation(useTimeScale, _anim, _anim.clip.name, time, speed));
    }

    //Replay the same clip as before
    public void RePlay(bool useTimeScale)
    {
        StartCoroutine(TimedAnimation(useTimeScale, _anim, _anim.clip.name, _anim[_anim.clip.name].time,
            _anim[_anim.clip.name].speed));
    }

    //Animation Stop-it 
    public void Stop()
    {
        // Setting timeScale to 1 here changes it for the whole game, not only for this animation.
        _paused = true;
        Time.timeScale = 1f;
        _anim.Stop();
    }

    //Animation Pause-it 
    public void Pause()
    {
        _paused = true;
    }

    //Animation Resume
    public void Resume()
    {
        _timeAtLastFrame = Time.realtimeSinceStartup;
        _paused = false;
    }

    //Logic del object temporizador
    IEnumerator TimedAnimation(bool useTimeScale, Animation anim, string clipName, float time, float speed)
    {
        var animState = _anim[clipName];
        var animTime = 0f;
        // The time argument is the end point; playback runs from 0 up to it.
        var animMaxTime = time;

        _paused = false;
        // Delta is measured from here so the first step does not take in the time from startup.
        _timeAtLastFrame = Time.realtimeSinceStartup;

        while (animTime <= animMaxTime)
        {
            if (_paused == false)
            {
                if (useTimeScale == false)
                {
                    float realTime = Time.realtimeSinceStartup;
                    float delta = realTime - _timeAtLastFrame;
                    _timeAtLastFrame = realTime;

                    //set the animation time manually
                    animTime += delta * speed;
                    // Sample has to follow the time change or the pose does not update while time
                    // is frozen.
                    animState.time = animTime;

                    anim.Sample();
                    yield return null;

                }
                else
                {
                    // waitting for real time.
                    WaitForRealTime wait = new WaitForRealTime(0.0025f);
                    // This branch scales by Time.deltaTime, so it stops advancing when timeScale
                    // is 0.
                    yield return wait;

                    //set the animation time manually
                    animTime += Time.deltaTime * speed;
                    animState.time = animTime;

                    anim.Sample();
                }
            }
            else
                yield return new WaitForEndOfFrame();
        }
    }


}
