/*
 * Declares BuffActionFactory with no members.
 */
namespace Assets.Scripts.Logical.Buff.Action
{
    public class BuffActionFactory
    {
    }
}
