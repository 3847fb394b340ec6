using UnityEngine;

namespace Assets.Scripts.UI
{
    /// <summary>
    /// The script UIManager puts on the role info form when it shows it.
    /// </summary>
    public class UIRoleSelectSys : MonoBehaviour
    {
    }
}
