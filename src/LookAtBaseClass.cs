using UnityEngine;

/// <summary>
/// Use this file as a base class to create new LookAt Constraints.
/// 
/// </summary>
[AddComponentMenu("")]				//This makes sure that this class does not show up in the Unity's Dropdown menu.
public class LookAtBaseClass : ConstraintBaseClass {

	/// <summary>
	/// With no target, this class leaves the transform as it is.
	/// </summary>
	protected override void NoTargetDefault(){
	}
	
}
