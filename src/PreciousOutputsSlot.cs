/*
 * Fills one output slot from PreciousOutputData: bag slot, description, award count as text, and
 * the award icon texture loaded by path.
 */
using UnityEngine;
public class PreciousOutputsSlot : MonoBehaviour
{
    public UITexture AwardIcon;

    public UILabel AwardNumlabel;

    public PreciousBagSlot PreciousSlot;

    public UILabel NameLabel;

    public void SetData(PreciousOutputsService.PreciousOutputData data)
    {
        PreciousSlot.SetData(data.SlotData);
        NameLabel.text = data.DescStr;
        // An AwardNum of 0 is shown as "0".
        AwardNumlabel.text = data.AwardNum.ToString();
        UIAtlasMgr.Instance.InjectTexture(AwardIcon, data.AwardIconPath);
    }
}
