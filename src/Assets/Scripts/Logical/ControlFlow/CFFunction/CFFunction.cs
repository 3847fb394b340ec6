/*
 * Base types for control-flow actions: settings data, and an action that is initialized with that
 * data, run by Do, then uninitialized.
 */
namespace Assets.Scripts.Logical.ControlFlow.CFFunction
{
    public abstract class CFFunctionData
    {
        public virtual void DrawSettingUI()
        {
        }
    }

    public abstract class CFFunction
    {
        public virtual void Initialize(CFFunctionData data)
        {
        }

        public virtual void Uninitialize()
        {
        }

        public virtual void Do()
        {
        }
    }
}
