/*
 * One material row with an icon, name and description. MaterialSlotData holds what the row shows,
 * and a click reports that data's Id through MaterialSlotClickDeleg, which OnDestroy clears.
 */
using UnityEngine;

public class MaterialSlot : MonoBehaviour
{
    #region MaterialSlot

    public delegate void OnMaterialSlotClick(uint matId);
    public OnMaterialSlotClick MaterialSlotClickDeleg;

    /// <summary>
    /// A struct, so passing it copies every field and the slot never shares the value with its
    /// caller.
    /// </summary>
    public struct MaterialSlotData
    {
        public uint Id;
        public string MaterialName;
        public string MaterialDesc;
        public string MaterialIconPath;
        public int MaterialOwnNum;
        public int MaterialNeedNum;
        public bool IsNeedShowDesc;
    }
    #endregion

    UITexture _iconSprite;
    UILabel _nameLabel;
    UILabel _descLabel;
    UnityEngine.GameObject _noteRoot;
    UILabel _noteLabel;
    UnityEngine.Transform _rootBgTrans;

    private MaterialSlotData _slotData;


    private void Awake()
    {
    }

    public void OnDestroy()
    {
        MaterialSlotClickDeleg = null;
    }

    #region Public Function

    #region UI Events

    private void HandleMaterialClick(UnityEngine.GameObject go)
    {
        if (MaterialSlotClickDeleg != null)
        {
            MaterialSlotClickDeleg(_slotData.Id);
        }
    }

    #endregion

    public void UpdateNum(int ownNum)
    {
    }

    public void SetData(MaterialSlotData data)
    {
    }

    #endregion
}
