using System.Collections;
using UnityEngine;

/// <summary>
/// Base class for creating constraints. Use this as a template when creating custom constraints.
///</summary>
[ExecuteInEditMode]    //To see the constraint in the editor mode

//This makes sure that this class does not show up in the Unity's Dropdown menu.
[AddComponentMenu("")]    
public class ConstraintFrameworkBaseClass : MonoBehaviour {
    //Cache the transform component.
    //This is a convenient tool for quick access. 
	//IMPORTANT: This must always reference the transform that is affected by the constraint. Do not reference anything else.
    [HideInInspector]
    public Transform xform;

	//Framework Awake() - called when object is initially loaded into memory.  Used to initialize variables and states before object is enabled.
    //			the Awake() is always called as long as the component is attached to a game object, even if the component is not enabled.
	protected virtual void Awake(){
		//cache the transform component
		xform = transform;
	}
	
	//Framework OnEnable() - called when object is enabled on scene. Used for initialization before start, but after Awake().
	protected virtual void OnEnable(){
		//Runs the initializer in playing mode.
		if (Application.isPlaying){
			// InitConstraint runs only in play mode, while the coroutine is started in both modes.
			InitConstraint();
		}		
		//Starts the coroutine.
        StartCoroutine("Constraint");
	}
	
	//Framework OnDisable() - called when object is disabled on scene.  Used for clean up upon disable.
	protected virtual void OnDisable(){
		//Stops the coroutine.
		StopCoroutine("Constraint");
	}
	
	//Intialize variables before the constraint gets processed.
	protected virtual void InitConstraint(){
	}
	
	/// <summary>
	/// Subclasses put their per-frame work here. It is called once per frame while the component is
	/// active and enabled.
	/// </summary>
	protected virtual void OnConstraintUpdate(){
	}
	
    /// <summary>
    /// Started and stopped by its string name, so renaming this method breaks OnEnable and
    /// OnDisable.
    /// </summary>
    IEnumerator Constraint() {

        while (true) {
			
			// The loop never ends on its own, so this check keeps updates from running while the
			// component is inactive.
			if(isActiveAndEnabled){
				OnConstraintUpdate();
			}
			
            // Yielding resumes on the next frame, giving one update per frame.
            yield return 0;
        }
    }
}
