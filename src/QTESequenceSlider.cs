/*
 * MonoBehaviour for the QTE time bar, with perfect, great and good foreground slices and perfect
 * and good fill sprites. InitSlider takes the three zone values and SetSliderValue the current
 * value, against a full value of 224.
 */
using UnityEngine;

/// <summary>
/// QTE条.
/// </summary>
public class QTESequenceSlider : MonoBehaviour
{
    /// <summary>
    /// Upper end of the slider's value range, as a float constant.
    /// </summary>
    private const float MaxSliderValue = 224.0f;

    private Transform _foregroundPerfectSlice;
    private UISprite _foregroundPerfectFill;
    private Transform _foregroundGreatSlice;
    private Transform _foregroundGoodSlice;
    private UISprite _foregroundGoodFill;

    private float _perfectFillWidth;
    private float _goodFillWidth;
    private float _perfectFillValue;
    private float _perfectSliceValue;
    private float _greatSliceValue;

    private void Awake()
    {

    }

    public void InitSlider(float perfect, float great, float good)
    {
    }

    public void SetSliderValue(float value)
    {
    }

}
