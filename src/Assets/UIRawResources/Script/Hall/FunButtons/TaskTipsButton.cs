using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.FunButtons
{
    /// <summary>
    /// The task button of the hall's bottom-left buttons, with its tips.
    /// </summary>
    public class TaskTipsButton : MonoBehaviour
    {
    }
}
