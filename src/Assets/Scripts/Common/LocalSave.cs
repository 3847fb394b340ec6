namespace Assets.Scripts.Common
{
    /// <summary>
    /// The game's save on the device. Nothing writes one yet, so its version stays 0.
    /// </summary>
    public class LocalSave : Singleton<LocalSave>
    {
        private int _saveVersion;

        public int GetSaveVersion()
        {
            return _saveVersion;
        }
    }
}
