/*
 * Level progress states 0 to 3: passed, newly open, needs a key, not open.
 */
namespace Assets.Scripts.Logical.Through
{
    public enum ThroughLevelState
    {
        Throughed = 0,
        NewOpen = 1,
        NeedKeyOpen = 2,
        NotOpen = 3,
    }
}
