/*
 * Shows a fading toast on the UI root's ToastPanel node. Initialize finds the panel, background,
 * label and both TweenAlpha components once, behind a flag, and hides the panel. ShowPrompt
 * initialises on first use, places the toast against the current top UI camera, resets both alphas
 * to 1 and plays both tweens. ShowUnOpenedPrompt sends one localised message through ShowPrompt.
 */
using UnityEngine;
using Assets.Scripts.Common;

namespace Assets.UIRawResources.Script.Genral
{
public class GeneralPrompt : Singleton<GeneralPrompt>
{
    Transform _prompt;
    UISprite _background;
    TweenAlpha _backgroudAlpha;
    UICamera _maxDepthCamera;
    UILabel _promptLabel;
    TweenAlpha _promptLabelAlpha;

    private bool isInitialize = false;

    public void Initialize()
    {
        if (!isInitialize)
        {
            GameObjectPool pool = GameObjectPool.Instance;
            _prompt = UnityHelper.GetTheOnlyTrans().FindChild(GameObjectPool.UI_NAME + "/ToastPanel");

            _background = _prompt.FindChild("Bg").GetComponent<UISprite>();
            _backgroudAlpha = _background.GetComponent<TweenAlpha>();
            _promptLabel = _background.transform.FindChild("Label").GetComponent<UILabel>();
            _promptLabelAlpha = _promptLabel.GetComponent<TweenAlpha>();

           _maxDepthCamera = UIManager.Instance.MaxDepthCamera;

           

            isInitialize = true;
        }
        // This sits outside the flag check, so every Initialize call also hides a toast that is
        // showing.
        _prompt.gameObject.SetActive(false);

    }

    public void ShowUnOpenedPrompt()
    {
        ShowPrompt(TR.Value("general_toast_panel_43"), GlobalConstValue.G_TOAST_DEFAULT_YOFFSET);
    }

    private void AlphaTweenFinish()
    {
        _promptLabelAlpha.enabled = false;
        _backgroudAlpha.enabled = false;
    }

    public void ShowPrompt(string text, float yOffset = 0) 
    {
        if (!isInitialize)
        {
            Initialize();
        }
        // Disabling both tweens first stops a fade left over from an earlier toast before alpha is
        // reset.
        AlphaTweenFinish();

        UpdateCamera();

        _prompt.gameObject.SetActive(true);
        _background.alpha=1;
        _promptLabel.alpha=1 ;
        _background.gameObject.SetActive(true);
        _promptLabel.gameObject.SetActive(true);
        _promptLabelAlpha.enabled=false;

        _promptLabel.text = text;

        _promptLabelAlpha.PlayTween(false);
        _backgroudAlpha.PlayTween(false);
    }

    private void UpdateCamera()
    {
        // Re-read on every show, since the top-depth camera may differ between toasts.
        if (_maxDepthCamera != UIManager.Instance.MaxDepthCamera)
        {
            _maxDepthCamera = UIManager.Instance.MaxDepthCamera;
        }

        if (_maxDepthCamera == null)
        {
            _prompt.localPosition = new Vector3(0, GlobalConstValue.G_TOAST_DEFAULT_YOFFSET, -GlobalConstValue.UIGOLBALDEPTH);
        }
        else
        {
            Rect uiBounds = UnityHelper.CalculateRelativeWidgetBounds(_maxDepthCamera.cachedTransform);
            // Example: a bounds height of 1000 gives y = -(1000 / 2) × 0.7 = -350; with no camera,
            // the fixed default offset is used instead.
            _prompt.localPosition = new Vector3(0, -(uiBounds.height / 2.0f) * 0.7f, -GlobalConstValue.UIGOLBALDEPTH);
        }
    }

    protected void UnInitialize()
    {

    }


}
}
