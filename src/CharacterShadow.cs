/*
 * Feeds a projector shadow's material each frame with the projector's height, a fade floor below
 * it and values taken from the player's yaw.
 */
using System;
using UnityEngine;

public class CharacterShadow : MonoBehaviour
{
	public AlicePlayerController PlayerController;

	public float FadeHeight;

	private Projector _projector;

	private Material _projectorMaterial;

	private void Start()
	{
		this._projector = base.GetComponent<Projector>();
		// Clones the material so that SetFloat in Update changes only this projector, not a shared
		// asset that other projectors may use.
		this._projectorMaterial = UnityEngine.Object.Instantiate<Material>(this._projector.material);
		this._projector.material = this._projectorMaterial;
	}

	private void Update()
	{
		this._projectorMaterial.SetFloat("_playerYPos", this._projector.transform.position.y);
		// With the projector at y 3 and FadeHeight 1, the fade floor is 2.
		this._projectorMaterial.SetFloat("_playerFadeLowestHeight", this._projector.transform.position.y - this.FadeHeight);
		// Without a PlayerController, only the height values are updated.
		if (this.PlayerController != null)
		{
			this._projectorMaterial.SetFloat("_playerXCos", Mathf.Sin(Mathf.Deg2Rad * this.PlayerController.transform.eulerAngles.y));
			this._projectorMaterial.SetFloat("_playerXSin", Mathf.Cos(Mathf.Deg2Rad * this.PlayerController.transform.eulerAngles.y));
		}
	}
}
