using UnityEngine;

/// <summary>
/// This constraint allows the gameobject to always look at the Target.
/// 
/// </summary>
[AddComponentMenu("Constraints/Constraint - Look At")]
public class LookAtConstraint : LookAtBaseClass {
	
	//This is the up axis of the gameobject.
	public Transform upTarget;
	
	protected override void OnConstraintUpdate(){
		// Needs both target and upTarget set. The direction from this object to upTarget's
		// position is passed as the world-up vector.
		xform.LookAt(target.position, upTarget.position - xform.position);
	}
}
