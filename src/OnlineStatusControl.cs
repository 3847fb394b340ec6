/*
 * MonoSingleton component exposing a static ApplicationKickoutProcessing flag, which starts false.
 */
using Assets.Scripts.Common;
using UnityEngine;
public class OnlineStatusControl : MonoSingleton<OnlineStatusControl>
{
	public OnlineStatusControl()
	{
	}
	public static bool ApplicationKickoutProcessing = false;
	void Update()
	{
	}
	private void OnApplicationPause(bool pause)
	{
	}
}
