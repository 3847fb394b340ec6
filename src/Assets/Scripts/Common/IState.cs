namespace Assets.Scripts.Common
{
    /// <summary>
    /// A state that a StateMachine switches to by name.
    /// </summary>
    public interface IState
    {
        void InitializeState();

        void UninitializeState();

        void OnStateEnter(object usrData = null);

        void OnStateLeave();

        void OnStateOverride();

        void OnStateResume();
    }
}
