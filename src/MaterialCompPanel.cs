/*
 * Material composition panel on a scene object. Its close button reaches owners through
 * CloseDeleg. OnComposeFinish refreshes the source and target count labels when a finished
 * composition produced the material selected in _selectComposeID, which starts at
 * MaterialComposeID.Max.
 */
using Assets.Scripts.Logical.GameMaterial;
using Protocol;
using UnityEngine;

public class MaterialCompPanel : MonoBehaviour
{
    #region ClickBackEvent
    public delegate void OnClickClose();
    public OnClickClose CloseDeleg;
    #endregion

    public UITexture SrcComposeIconSprite;
    public UILabel SrcComposeNumLabel;
    public UITexture ComposeIconSprite;
    public UILabel ComposeNumLabel;
    public UILabel ComposeDescLabel;
    public UnityEngine.GameObject CloseBtn;
    public UnityEngine.GameObject ComposeBtn;
    public UILabel SelectMatLabel;

    [HideInInspector]
    public byte _selectComposeID = (byte)MaterialComposeID.Max;

    public void Initialize()
    {
        
    }

    public void UnInitialize()
    {
    }

    public void HandleMaterialSelected(uint index)
    {
    }


    #region Private UI Events

    private void HandleComposeClick(UnityEngine.GameObject go)
    {
    }

    private void OnComposeFinish(byte srcmatid, int srcnum, byte dstmatid, int dstnum)
    {
        // The byte id is widened to int for the comparison. A composition of any other material
        // leaves the labels unchanged.
        if ((int)dstmatid == this._selectComposeID)
        {
            uint mat_num = GameMain.Instance.Material.GetOwnedMaterial((uint)dstmatid);
            // The target count is shown against a fixed 5, so owning 3 reads 3/5. Both counts come
            // from GameMain's material store, not from the event arguments.
            ComposeNumLabel.text = mat_num.ToString() + "/5";
            uint src_mat_num = GameMain.Instance.Material.GetOwnedMaterial((uint)srcmatid);
            SrcComposeNumLabel.text = src_mat_num.ToString();
        }
    }

    private void HandleSrcMatSlotClick(UnityEngine.GameObject go)
    {
    }

    private void HandleMatSlotClick(UnityEngine.GameObject go)
    {
    }

    private void HandleCloseClick(UnityEngine.GameObject go)
    {
        if (CloseDeleg != null)
        {
            CloseDeleg();
        }
    }

    #endregion

    public void SetVisible(bool isVisible)
    {
    }
}
