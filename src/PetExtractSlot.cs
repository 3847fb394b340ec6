/*
 * Entry slot that leads into hatching. Awake binds the HatchButton child's click to
 * EnterHatchDeleg, which is skipped when unassigned and cleared in OnDestroy.
 */
using Assets.Scripts.Logical.GameMaterial;
using UnityEngine;

public class PetExtractSlot : MonoBehaviour
{
    #region EnterHatch
    public delegate void OnEnterHatchClick();
    public OnEnterHatchClick EnterHatchDeleg;
    #endregion

    UnityEngine.GameObject _hatchButton;
    UnityEngine.GameObject _pointSprite;

    private void Awake()
    {
        // The child must be named exactly HatchButton.
        _hatchButton = transform.Find("HatchButton").gameObject;
        UIEventListener.Get(_hatchButton).onClick = HandleEnterHatch;
    }

    public void SetVisible(bool isVisible)
    {
    }

    private void HandleEnterHatch(UnityEngine.GameObject go)
    {
        if (EnterHatchDeleg != null)
        {
            EnterHatchDeleg();
        }
    }

    private void OnDestroy()
    {
        EnterHatchDeleg = null;
    }

}
