using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.TaskAchieve.Task
{
    /// <summary>
    /// The task screen's view.
    /// </summary>
    public class TaskUIImpl : MonoBehaviour
    {
    }
}
