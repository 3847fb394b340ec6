// Stand-in for the game's client socket: an in-process connection to the game-server stand-in
// (GameServer.cs). The address is kept but never dialled; connecting completes on the next frame.
using System;
using System.Collections.Generic;
using UnityEngine;

public class CSocket
{
    internal readonly List<byte> Inbound = new List<byte>();
    int _connectFrame = -1;

    public string Address { get; private set; }

    public bool Connected
    {
        get { return _connectFrame >= 0 && Time.frameCount > _connectFrame; }
    }

    public void Connect(string address)
    {
        Address = address;
        _connectFrame = Time.frameCount;
        GameServer.Instance.Accept(this);
    }

    public void Send(byte[] buffer, int length)
    {
        if (Connected)
            GameServer.Instance.Receive(this, buffer, length);
    }

    /// <summary>
    /// Copies up to size bytes that the server has sent into buffer at offset; returns how many.
    /// </summary>
    public int Receive(byte[] buffer, int offset, int size)
    {
        if (!Connected)
            return 0;
        GameServer.Instance.Answer(this);
        int count = Math.Min(size, Inbound.Count);
        Inbound.CopyTo(0, buffer, offset, count);
        Inbound.RemoveRange(0, count);
        return count;
    }

    public void Close()
    {
        _connectFrame = -1;
        Inbound.Clear();
    }
}
