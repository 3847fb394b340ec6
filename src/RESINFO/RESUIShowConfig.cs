namespace RESINFO
{
    /// <summary>
    /// How UIManager.ShowForm shows a form: the prefab's path, the scene type it belongs to and
    /// its stacking.
    /// </summary>
    public class RESUIShowConfig
    {
        public string formPath;
        public bool isModal;
        public int scenceType;
        public FormStackType stackType;
        public bool showMask;
        public bool toShowTween;
    }
}
