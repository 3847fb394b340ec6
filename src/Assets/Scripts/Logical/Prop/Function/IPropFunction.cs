/*
 * Contract for a prop function: Do takes integer parameters and a PropInfo; pause and resume take
 * integer parameters only.
 */
using UnityEngine;
using Common;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Prop.Function
{
    public interface IPropFunction
    {
        void Do(int[] param, PropInfo propInfo);
        void PauseAction(int[] param);
        void ResumeAction(int[] param);
    }
}
