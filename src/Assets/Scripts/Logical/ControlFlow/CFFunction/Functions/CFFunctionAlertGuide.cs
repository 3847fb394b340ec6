/*
 * Carries an alert message in its data. The function keeps the data from Initialize until
 * Uninitialize, and its Do has no body.
 */
namespace Assets.Scripts.Logical.ControlFlow.CFFunction.Functions
{
    public class CFFunctionAlertGuideData : CFFunctionData
    {
        public string AlertMsg;

        public override void DrawSettingUI()
        {
        }
    }

    public class CFFunctionAlertGuide : CFFunction
    {
        private CFFunctionAlertGuideData _data;

        public override void Initialize(CFFunctionData data)
        {
            base.Initialize(data);
            // The cast throws InvalidCastException for any other data type.
            _data = (CFFunctionAlertGuideData)data;
        }

        public override void Uninitialize()
        {
            _data = null;
            base.Uninitialize();
        }

        public override void Do()
        {
        }
    }
}
