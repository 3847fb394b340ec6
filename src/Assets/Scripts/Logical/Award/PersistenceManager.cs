using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Award
{
    /// <summary>
    /// Writes the player's local data to the device.
    /// </summary>
    public class PersistenceManager : Singleton<PersistenceManager>
    {
        /// <summary>
        /// The build keeps no local data on the device (LocalSave writes none), so there is nothing
        /// to write yet.
        /// </summary>
        public void Save()
        {
        }
    }
}
