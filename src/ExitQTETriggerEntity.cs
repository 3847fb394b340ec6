/*
 * Component that responds when another collider enters its trigger.
 */
using UnityEngine;

// 退出QTE的trigger
public class ExitQTETriggerEntity : MonoBehaviour
{
    protected void OnTriggerEnter(Collider other)
    {
    }
}
