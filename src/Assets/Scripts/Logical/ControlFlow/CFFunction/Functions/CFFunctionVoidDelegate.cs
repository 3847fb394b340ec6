/*
 * Wraps a caller-supplied delegate as a control-flow function, so plain code can run as a step's
 * action.
 */
using System;

namespace Assets.Scripts.Logical.ControlFlow.CFFunction.Functions
{
    public class CFFunctionVoidDelegateData : CFFunctionData
    {
        public Func<int> DelegateFunc;

        public override void DrawSettingUI()
        {
        }
    }

    public class CFFunctionVoidDelegate : CFFunction
    {
        private CFFunctionVoidDelegateData _data;

        public override void Initialize(CFFunctionData data)
        {
            base.Initialize(data);
            _data = (CFFunctionVoidDelegateData)data;
        }

        public override void Uninitialize()
        {
            _data = null;
            base.Uninitialize();
        }

        public override void Do()
        {
            // The delegate is read at Do time. A null delegate is skipped, and the int it returns
            // is discarded.
            Func<int> func = _data.DelegateFunc;
            if (func != null)
                func();
        }
    }
}
