/*
 * Holds a public back reference to an AlicePlayerController.
 */
using UnityEngine;

public class PlayerBehaviorControllerFactory
{
	public AlicePlayerController _alicePlayerController;
}
