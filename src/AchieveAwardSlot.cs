/*
 * Unity behaviour for one award entry, holding an icon texture and a label, with two award
 * setters: by icon, count and type, or by icon and name.
 */
using UnityEngine;
using Protocol;

public class AchieveAwardSlot : MonoBehaviour
{
    private UITexture _awardIcon;
    private UILabel _awardLabel;

    public AchieveAwardSlot()
    {

    }

    void Awake()
    {
        
    }

    void OnDestroy()
    {
    }

    public void SetAward(string awardIcon, int awardNum,MGROUP_CS_AWARD_TYPE awardType)
    {
        
    }

    public void SetAward(string awardIcon, string awardName)
    {
    }
}
