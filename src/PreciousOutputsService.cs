/// <summary>
/// Holds one output entry (bag slot data, description, award count and icon path) and an event that
/// DoOutputsGetbtnClick raises only when subscribed.
/// </summary>
public class PreciousOutputsService
{
    public struct PreciousOutputData
    {
        public PreciousBagSlot.PreciousBagSlotData SlotData;

        public string DescStr;

        public int AwardNum;

        public string AwardIconPath;
    }

    public delegate void PreciousOutputsGetBtnClick();

    public event PreciousOutputsGetBtnClick PreciousOutputsGetEvent;

    public void DoOutputsGetbtnClick()
    {
        if (PreciousOutputsGetEvent != null)
        {
            PreciousOutputsGetEvent();
        }
    }
}
