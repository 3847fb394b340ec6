using System.Collections.Generic;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// The hall's role showcase.
    /// </summary>
    public partial class ResourceManager
    {
        public static readonly ResourceManager Instance = new ResourceManager();

        /// <summary>
        /// The places of the role showcase, in turntable order.
        /// </summary>
        public readonly List<RoleData> RoleNodeContainer = new List<RoleData>();

        private int _selectedIndex;

        /// <summary>
        /// The place of the showcase's current role.
        /// </summary>
        public int GetSelectedIndex()
        {
            return _selectedIndex;
        }

        public void SetSelectedIndex(int index)
        {
            _selectedIndex = index;
        }
    }
}
