/*
 * Caches the object's UILabel in Start; Update has an empty body.
 */
using UnityEngine;

public class LabelAlphaAnimation : MonoBehaviour
{

    private UILabel _label;

    public void Start()
    {
        _label = GetComponent<UILabel>();
    }

    public void Update()
    {
    }
}
