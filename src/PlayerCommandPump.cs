/*
 * Queues the player's Jump, Punch and SteppedMonster inputs with their input times and tracks
 * animation links that are switched off for an operation. AlicePlayerController creates one in
 * Start, clears its queue and rewires links through BreakeConnection and Reconnect in
 * EnableControlCommand, and exposes both through its own wrappers.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Assets.Scripts.Framework.Animation;
using Stopwatch = System.Diagnostics.Stopwatch;

public class PlayerCommandPump
{
	/// <summary>
	/// AlicePlayerController parses these names from strings with Enum.Parse, so renaming Jump,
	/// Punch or SteppedMonster breaks those lookups.
	/// </summary>
	public enum PlayerOperation
	{
		Jump,
		Punch,
		SteppedMonster,
		NoOp
	}

	/// <summary>
	/// One queued input and the time it was entered.
	/// </summary>
	public struct PlayerCommand
	{
		public PlayerCommandPump.PlayerOperation Operation;

		public float InputTime;

		public PlayerCommand(PlayerCommandPump.PlayerOperation op, float time)
		{
			this.Operation = op;
			this.InputTime = time;
		}
	}

	/// <summary>
	/// A start node, a finish node and an operation that together identify one link.
	/// </summary>
	public struct BrokenConnection
	{
		public string Start;

		public string Finish;

		public PlayerCommandPump.PlayerOperation Operation;

		public BrokenConnection(string start, string finish, PlayerCommandPump.PlayerOperation op)
		{
			this.Start = start;
			this.Finish = finish;
			this.Operation = op;
		}
	}

	public delegate void BeforeOperationApplied(PlayerCommandPump.PlayerOperation op);

	/// <summary>
	/// Pending commands, emptied by ClearCommands.
	/// </summary>
	private readonly List<PlayerCommandPump.PlayerCommand> _commandList;

	private readonly AlicePlayerController _alicePlayerController;

	/// <summary>
	/// Kept separate from the command queue, so ClearCommands leaves broken links in place.
	/// </summary>
	private readonly List<PlayerCommandPump.BrokenConnection> _brokenConnections;

	private int _jumpExecutedCount;

	/// <summary>
	/// A NoOp command with an input time of 0.
	/// </summary>
	private PlayerCommandPump.PlayerCommand _noOp = new PlayerCommandPump.PlayerCommand(PlayerCommandPump.PlayerOperation.NoOp, 0f);

	public event PlayerCommandPump.BeforeOperationApplied BeforeOperationAppliedEvent;

	public float PunchAfterHurtTime
	{
		get;
		set;
	}

	/// <summary>
	/// Both lists are created here and, being readonly, are never replaced.
	/// </summary>
	public PlayerCommandPump(AlicePlayerController playerCtrler)
	{
		this._alicePlayerController = playerCtrler;
		this._commandList = new List<PlayerCommandPump.PlayerCommand>();
		this._brokenConnections = new List<PlayerCommandPump.BrokenConnection>();
	}

	public void ClearCommands()
	{
		this._commandList.Clear();
	}

	public void RemoveTop()
	{
	}

	public void PushCommand(PlayerCommandPump.PlayerOperation op)
	{
	}

	public void ClearExternalCommand()
	{
	}

	private void LogTransition(DTransition transition)
	{
	}

	private void LogExecutedCount(PlayerCommandPump.PlayerOperation op)
	{
	}

	public void BreakeConnection(string start, string finish, PlayerCommandPump.PlayerOperation op)
	{
	}

	public void Reconnect(string start, string finish, PlayerCommandPump.PlayerOperation op)
	{
	}

	public void UpdateDirectCommand()
	{
	}
}
