/*
 * MonoBehaviour holding a blood vial renderer and an icon, set from levels and an icon path.
 */
using UnityEngine;

public class ItemEnhanceHpIcon : MonoBehaviour
{
    public MeshRenderer BloodVial;
    public UITexture HpIcon;

    public void SetData(int curLevel,int maxLevel,string iconPath)
    {
    }
}
