/*
 * Plain data holder that pairs an int Day with a uint FlowData amount, both public mutable fields.
 */
namespace Assets.Scripts.Logical.SystemSetting
{
    public class NetFlowData
    {
        public int Day;
        public uint FlowData;

        public NetFlowData()
        {
        }
    }
}
