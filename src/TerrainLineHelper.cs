/*
 * Editor aid; Unity calls OnDrawGizmos only in the editor, so whatever it draws never shows in a
 * built player.
 */
using UnityEngine;

public class TerrainLineHelper : MonoBehaviour
{
    protected void OnDrawGizmos()
    {
    }
}
