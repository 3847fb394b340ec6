/*
 * Shows text in a bubble whose background is sized to the text. SetText stores the world
 * transform, sets the label and resizes the background; Update does nothing further.
 */
using UnityEngine;

public class BubbleMessage : MonoBehaviour 
{
    public UILabel Message;
    public UISprite Background;

    private Transform _worldTrans;
    private Camera _mCamera;

    public Camera UiCamera { set { _mCamera = value; } }

    protected void Awake()
    {
        
    }

    public void SetText(Transform worldTrans, string text)
    {
        _worldTrans = worldTrans;
        Message.text = text;
        CaculateBacgroundSize();
    }

    private void CaculateBacgroundSize()
    {
        // Width is printed width times label scale plus 100, and never less than 80. Height is a
        // quarter of the width (integer division), and the background is raised by its height plus
        // 18. Example: printed 200 at scale 1 gives 300 × 75 at y 93.
        Background.width = (int)Mathf.Max(Message.font.CalculatePrintedSize(Message.text, true, UIFont.SymbolStyle.None).x * Message.transform.localScale.x + 100f,80);
        Background.height = Background.width/4;
        Background.transform.localPosition = new Vector3(0, Background.height + 18, 0f);
    }

    protected void Update()
    {
        if (_worldTrans==null)
        {
            return;
        }
    }
}
