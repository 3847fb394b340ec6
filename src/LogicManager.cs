using Assets.Scripts.Common;

/// <summary>
/// Runs the game logic: its main timer ticks once a frame.
/// </summary>
public class LogicManager : Singleton<LogicManager>
{
    public class MainTimer
    {
        public event DelegateVoidVoid timer;

        public void Tick()
        {
            if (timer != null)
                timer();
        }
    }

    private readonly MainTimer _mainTimer = new MainTimer();

    public MainTimer GetMainTimer()
    {
        return _mainTimer;
    }

    public void Update()
    {
        _mainTimer.Tick();
    }
}
