using UnityEngine;

/// <summary>
/// Base class for constraints that act on a target.
/// </summary>
[AddComponentMenu("")]
public class ConstraintBaseClass : ConstraintFrameworkBaseClass {

	//The transform that the constraint follows.
	public Transform target;

	//What the constraint does while it has no target.
	protected virtual void NoTargetDefault(){
	}
}
