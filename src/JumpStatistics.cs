/*
 * Static entry points for a jump's start, first and second stages, and end. The class has no
 * fields, so it keeps no state.
 */
using UnityEngine;

public class JumpStatistics
{
	public static void OnEnterJump() {
	}

	public static void OnEnterJump1() {
	}

	public static void OnEnterJump2() {
	}
	
	public static void OnJumpEnd() {
	}
}
