using UnityEngine;
/// <summary>
/// Demo script showing explicit use of quaternion functions
/// to implement a LookAt-Smooth camera.
/// 
/// Looks at the target on every frame but with a smooth transition
/// so facing is updated gradually.
/// </summary>
public class LookAtSmooth : MonoBehaviour 
{
	// Target to look at.
	public Transform Target;
	 
	// Will be called after all regular updates are finished
	void LateUpdate() 
	{ 
		// Make sure we have something to look at
		if(Target) {
			// Rotation needed to face target
			var rotLookAt = Quaternion.LookRotation( Target.position - transform.position, Vector3.up ); 
			float rotationSpeed = 5.0F;
			// t scales with frame time. At 60 fps it is 5/60 ≈ 0.083, so each frame covers that
			// fraction of the remaining turn. Slerp clamps t above 1.
			float t = rotationSpeed * Time.deltaTime;
			// Handing quaterions with Slerp is inherently curved so this is a version of a LookAt camera
			// that moves towards target in a curve.
			transform.rotation = Quaternion.Slerp( transform.rotation, rotLookAt, t );

		}
	}

}
