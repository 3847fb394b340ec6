/*
 * Press hands the button itself to the single handler stored in its OnPressed event; setting a new
 * handler drops the previous one.
 */
namespace Assets.Scripts.UICommon
{
    /// <summary>
    /// A dialog button whose press runs one handler.
    /// </summary>
    public class ButtonScript
    {
        public delegate void PressedHandler(ButtonScript button);

        public readonly PressedEvent OnPressed = new PressedEvent();

        public void Press()
        {
            // The handler receives this button, so one handler shared by several buttons can tell
            // which one was pressed.
            OnPressed.Invoke(this);
        }

        public class PressedEvent
        {
            private PressedHandler _handler;

            /// <summary>
            /// Replaces the handler.
            /// </summary>
            public void Set(PressedHandler handler)
            {
                _handler = handler;
            }

            public void Invoke(ButtonScript button)
            {
                // A press before any handler is set, or after null is set, does nothing.
                if (_handler != null)
                {
                    _handler(button);
                }
            }
        }
    }
}
