using UnityEngine;

namespace Assets.Scripts.UI
{
    /// <summary>
    /// The role culture form: one item per role ID in rChild_fm.
    /// </summary>
    public class UIRoleCulture : MonoBehaviour
    {
        public UIListView rChild_fm;
    }
}
