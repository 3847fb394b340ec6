/*
 * A Unity component on the super punch box that records whether it can block god-kill items, with
 * a setter method for that flag.
 */
using UnityEngine;

public class SuperPunchBox : MonoBehaviour
{
    /// <summary>
    /// Starts true, so blocking is on until the setter turns it off.
    /// </summary>
    private bool _canBlockGodKillItem = true;

    public void SetCanBlockGodKillItem(bool canBlockGodKillItem)
    {
    }
}
