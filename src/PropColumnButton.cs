/*
 * MonoBehaviour for a prop bar button with an icon, a help marker and a use slider. Pause and
 * Resume set the flag that ShowTween waits on.
 */
using UnityEngine;
using System.Collections;

public class PropColumnButton : MonoBehaviour
{
    public UITexture IconSprite;

    public Transform HelpIcon;

    public UISlider UseSlider;
    [HideInInspector]
    public int ID;
    [HideInInspector]
    private bool _pause;

    public void Awake()
    {
        // The button's normal sprite is forced in Awake, before Start runs.
        transform.GetComponent<UIButton>().normalSprite = "Yellow_Box";
    }
    public void OnDestroy()
    {
    }
    public void SetIcon(string icon, bool isFriendHelp = false)
    {
    }

    private void FriendImageCallback(string uin, Texture2D image)
    {

    }
    IEnumerator ShowTween()
    {
        // While paused, waits one Time.deltaTime at a time, then yields one more frame before
        // finishing.
        while (_pause)
        {
            yield return new WaitForSeconds(Time.deltaTime);
        }
        yield return null;
    }

    public void Pause()
    {
        _pause = true;
    }

    public void Resume()
    {
        _pause = false;
    }
}
