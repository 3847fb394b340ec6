/*
 * Breakable ground component that reacts to collisions; ExecuteInEditMode makes Unity run its
 * messages outside play mode too, and RockHitEffect is one static value shared by every instance.
 */
using UnityEngine;

/// <summary>
/// 可被破坏的地面
/// </summary>
[ExecuteInEditMode]
public class BreakableTerrainCpt : MonoBehaviour
{
    public static uint RockHitEffect;

	private void PlayBreakAnimation(Vector3 hitPos)
	{
	}

    protected void OnCollisionEnter(Collision otherCollision)
    {
    }
}
