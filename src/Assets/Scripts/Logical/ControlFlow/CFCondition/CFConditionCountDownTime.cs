/*
 * A countdown condition: SetData stores the seconds, Initialize passes them to
 * TimerManager.SetTimeOut with OnTimer, and OnTimer calls Finish.
 */
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.ControlFlow.CFCondition
{
    public class CFConditionCDTimeData
    {
        public float Second;
    }

    public class CFConditionCountDownTime : CFCondition
    {
        private float _cdTime;

        public CFConditionCountDownTime()
        {
        }

        public override void Initialize()
        {
            TimerManager.SetTimeOut(_cdTime, OnTimer);
        }

        public override void Uninitialize()
        {
        }

        public override void SetData(object data)
        {
            // Call SetData before StartListen, since Initialize reads _cdTime then. Data of any
            // other type throws InvalidCastException.
            _cdTime = ((CFConditionCDTimeData)data).Second;
        }

        private void OnTimer()
        {
            Finish();
        }
    }
}
