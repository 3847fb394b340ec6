/*
 * Mail subtype codes; the two values are written out as 17 and 8888, not a sequence.
 */
using UnityEngine;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Mail
{
    public enum MailSubType
    {
        FriendRelayAward = 17,
        CustomMailType = 8888,
    }
}
