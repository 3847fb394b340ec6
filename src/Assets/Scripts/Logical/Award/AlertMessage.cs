using System;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Award
{
    /// <summary>
    /// A message of got awards for the hall to show.
    /// </summary>
    public class AlertMessage
    {
        public List<AwardProcessor.AwardData> MessageList = new List<AwardProcessor.AwardData>();

        /// <summary>
        /// Runs when the player closes the message; may be null.
        /// </summary>
        public Action OnClosed;
    }
}
