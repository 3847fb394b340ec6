using Assets.Scripts.Common;
using Assets.Scripts.Logical.Guide;

/// <summary>
/// The guide step that a screen finishes by closing, with no other step to wait for: the step's
/// id and the key of the guide it belongs to.
/// </summary>
public class GuideHelperUiActive : Singleton<GuideHelperUiActive>
{
    public uint NoDependKey;
    public int NoDependId;

    /// <summary>
    /// Finishes the guide of that key.
    /// </summary>
    public void Invoke(uint key)
    {
        GuideModule.Instance.WantFinishSystemGuide((byte)key);
    }
}
