/*
 * One material icon in a bag grid. A click reports IndexKey through MaterialSlotClickDeleg, which
 * stays silent when unassigned and is cleared in OnDestroy, so a destroyed slot no longer
 * references its handler.
 */
using Assets.Scripts.Logical.GameMaterial;
using Common;
using UnityEngine;

public class MaterialIconSlot : MonoBehaviour
{
    #region MaterialSlotClick
    public delegate void OnMaterialSlotClick(uint index);
    public OnMaterialSlotClick MaterialSlotClickDeleg;
    #endregion

    UITexture _iconSprite;
    UILabel _numLabel;
    UnityEngine.Transform _bgRoot;
    UnityEngine.Transform _threeFollowTrans;
    private bool _threeFollowFlag;
    /// <summary>
    /// The key this slot reports on click; its owner sets it to tell which material was picked.
    /// </summary>
    public uint IndexKey;
    UnityEngine.GameObject _cacheGameObject;

    public void Awake()
    {
    }

    public void OnDestroy()
    {
        MaterialSlotClickDeleg = null;
    }

    #region Public Functions

    public void SetData(GameMaterial material, uint num)
    {
    }

    public void SetData(GameMaterial material, uint num, float fitX, float fitY, bool threeFollowFlag)
    {
    }

    public void SetIcon(string icon, float fitX, float fitY, bool threeFollowFlag)
    {
    }

    public void UpdateNum(uint num)
    {
    }

    private void HandleMaterialSlotClick(UnityEngine.GameObject go)
    {
        if (MaterialSlotClickDeleg != null)
        {
            MaterialSlotClickDeleg(IndexKey);
        }
    }

    #endregion

    public void SetVisible(bool isVisible)
    {
    }
}
