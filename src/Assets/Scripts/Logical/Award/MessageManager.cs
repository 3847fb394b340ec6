using System.Collections.Generic;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Award
{
    /// <summary>
    /// The award messages waiting for the hall to show them, oldest first.
    /// </summary>
    public class MessageManager : Singleton<MessageManager>
    {
        public readonly Queue<AlertMessage> Messages = new Queue<AlertMessage>();

        public void AddMessage(AlertMessage message)
        {
            Messages.Enqueue(message);
        }
    }
}
