// Stand-in for the game server: takes the packages that CSocket sends, in-process, and on a later
// frame answers each request with its reply (the SCMSG_ ID that follows the request's ID), result
// 0 and every other field default. A test can push a notification, answer a reply ID with an error
// number, leave a request ID unanswered, and read the requests that came in.
using System;
using System.Collections.Generic;
using Assets.Scripts.Framework.NetWorkModule;
using Protocol;
using tsf4g_tdr_csharp;
using UnityEngine;

public class GameServer
{
    public static readonly GameServer Instance = new GameServer();

    /// <summary>
    /// Every request received, in order.
    /// </summary>
    public readonly List<CSCltPkg> Requests = new List<CSCltPkg>();

    /// <summary>
    /// Request IDs that get no reply, as from a server that does not answer.
    /// </summary>
    public readonly HashSet<ushort> Unanswered = new HashSet<ushort>();

    /// <summary>
    /// Reply IDs answered with this dwErrno instead of 0.
    /// </summary>
    public readonly Dictionary<ushort, uint> Errno = new Dictionary<ushort, uint>();

    readonly List<KeyValuePair<int, CSCltPkg>> _waiting = new List<KeyValuePair<int, CSCltPkg>>();
    readonly List<CSSvrPkg> _notifications = new List<CSSvrPkg>();
    readonly List<byte> _received = new List<byte>();
    CSocket _client;
    uint _svrSeq;

    /// <summary>
    /// Sends msg to the connected client on the next frame that it reads its socket.
    /// </summary>
    public void Push(CSSvrPkg msg)
    {
        _notifications.Add(msg);
    }

    internal void Accept(CSocket client)
    {
        _client = client;
        _waiting.Clear();
        _received.Clear();
    }

    internal void Receive(CSocket client, byte[] data, int length)
    {
        if (client != _client)
            return;
        for (int i = 0; i < length; i++)
            _received.Add(data[i]);
        byte[] bytes = _received.ToArray();
        int used = 0;
        while (bytes.Length - used >= 4)
        {
            int size = (bytes[used] << 24) | (bytes[used + 1] << 16) | (bytes[used + 2] << 8) | bytes[used + 3];
            if (bytes.Length - used < size)
                break;
            byte[] frame = new byte[size];
            Array.Copy(bytes, used, frame, 0, size);
            TdrReadBuf reader = new TdrReadBuf(frame, size);
            CSCltPkg msg = new CSCltPkg();
            uint packLength = 0;
            reader.readUInt32(ref packLength);
            MsgPacker.Read(reader, msg.stHead);
            object body = msg.stPkgData.select(msg.stHead.wMsgID);
            if (body != null)
                MsgPacker.Read(reader, body);
            Requests.Add(msg);
            _waiting.Add(new KeyValuePair<int, CSCltPkg>(Time.frameCount, msg));
            used += size;
        }
        _received.RemoveRange(0, used);
    }

    /// <summary>
    /// Writes the replies to requests of earlier frames, then the pushed notifications, into the
    /// client's socket.
    /// </summary>
    internal void Answer(CSocket client)
    {
        if (client != _client)
            return;
        foreach (KeyValuePair<int, CSCltPkg> request in _waiting.ToArray())
        {
            if (request.Key >= Time.frameCount)
                continue;
            _waiting.Remove(request);
            ushort replyID = (ushort)(request.Value.stHead.wMsgID + 1);
            if (Unanswered.Contains(request.Value.stHead.wMsgID) || !Enum.IsDefined(typeof(MGROUP_CS_MSGID), (int)replyID)
                || !((MGROUP_CS_MSGID)replyID).ToString().StartsWith("SCMSG_"))
                continue;
            CSSvrPkg reply = new CSSvrPkg();
            reply.stHead.wMsgID = replyID;
            reply.stHead.wCltSeq = request.Value.stHead.wCltSeq;
            reply.stHead.SerialFlag = request.Value.stHead.SerialFlag;
            Errno.TryGetValue(replyID, out reply.dwErrno);
            Write(client, reply);
        }
        foreach (CSSvrPkg msg in _notifications.ToArray())
            Write(client, msg);
        _notifications.Clear();
    }

    void Write(CSocket client, CSSvrPkg msg)
    {
        msg.stHead.dwSvrSeq = ++_svrSeq;
        byte[] buffer = new byte[MsgPacker.TdrPackageBufferLength];
        TdrWriteBuf writer = new TdrWriteBuf(buffer, buffer.Length);
        writer.writeUInt32(0);
        MsgPacker.Write(writer, msg.stHead);
        writer.writeUInt32(msg.dwErrno);
        object body = msg.stPkgData.select(msg.stHead.wMsgID);
        if (body != null)
            MsgPacker.Write(writer, body);
        int size = writer.getUsedSize();
        writer.set(buffer, 4);
        writer.writeUInt32((uint)size);
        for (int i = 0; i < size; i++)
            client.Inbound.Add(buffer[i]);
    }
}
