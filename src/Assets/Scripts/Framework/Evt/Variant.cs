using System.Collections.Generic;

namespace Assets.Scripts.Framework.Evt
{
    /// <summary>
    /// Named values that a request keeps for its reply or its resend.
    /// </summary>
    public class Variant : Dictionary<string, object>
    {
    }
}
