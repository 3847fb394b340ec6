using Assets.Scripts.Common;

/// <summary>
/// Runs coroutines for code that is not a component, such as role abilities.
/// </summary>
public class CoroutineProxy : MonoSingleton<CoroutineProxy>
{
}
