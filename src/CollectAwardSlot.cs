/*
 * MonoBehaviour for one collectible award slot. Awake caches its view components from fixed child
 * paths under the slot's own transform. The prefab therefore needs AwardBg/Texture, CheckFrame,
 * Sign/Texture, Sign/Label and LabelFrame/Label, each carrying the component type fetched here.
 */
using UnityEngine;

public class CollectAwardSlot : MonoBehaviour
{
    #region Slot View

    private UITexture _awardIcon;
    private GameObject _checkRoot;
    private UITexture _collectIcon;
    private UILabel _collectNum;
    private UILabel _awardName;
    private UISprite _nameBg;
    private UISprite _numBg;
    private bool _isGot;

    #endregion

    void Awake()
    {
        // If a path is absent, Find returns null and the chained call throws. That stops Awake,
        // leaving the later fields unset.
        _awardIcon = transform.Find("AwardBg/Texture").GetComponent<UITexture>();
        _checkRoot = transform.Find("CheckFrame").gameObject;
        _collectIcon = transform.Find("Sign/Texture").GetComponent<UITexture>();
        _collectNum = transform.Find("Sign/Label").GetComponent<UILabel>();
        _awardName = transform.Find("LabelFrame/Label").GetComponent<UILabel>();
        // The frames are read from the same nodes as their children: the sprites sit on LabelFrame
        // and Sign themselves, and the texture and labels sit on their children.
        _nameBg = transform.Find("LabelFrame").GetComponent<UISprite>();
        _numBg = transform.Find("Sign").GetComponent<UISprite>();
    }

    void OnDestroy()
    {
    }

    public void SetAwardIcon(Protocol.MGROUP_CS_AWARD_TYPE type, string iconName)
    {
    }

    public void SetCollectIcon(string iconName)
    {
       
    }

    public void SetCollectNum(int num)
    {

    }

    public void SetAwardName(string name)
    {

    }

    public void SetVisible(bool isVisible)
    {

    }

    public void UpdateData(bool isGot)
    {
      
    }
}
