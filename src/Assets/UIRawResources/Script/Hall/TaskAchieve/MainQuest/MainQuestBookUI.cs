using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.TaskAchieve.MainQuest
{
    /// <summary>
    /// The main quest book panel of the hall.
    /// </summary>
    public class MainQuestBookUI : MonoBehaviour
    {
    }
}
