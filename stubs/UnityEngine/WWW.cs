// Stand-in for UnityEngine.WWW: callers only hold one, and nothing here downloads.
namespace UnityEngine
{
    public class WWW
    {
    }
}
