using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using UnityEngine;
using LuaFramework;

/// <summary>
/// One TCP connection to the login or the game server. A frame, both ways (numbers little-endian):
///   [int16 n = bytes after it][int16 0][int32 main protocol id][the struct's bytes]
/// headLen is the length field, sendHeadLen the word after it (counted in n, left out of the body), the id sits
/// at offset mainAgreement and is mainAgreement bytes wide; RecvProManager hands id + struct bytes on as the body.
/// Sends go through RecvProManager's send queue; received bytes are read on the connection's own thread and
/// its whole frames handed to RecvProManager.SplitPackage (a frame's tail waits for the next read; an empty
/// frame is dropped).
/// </summary>
public class SocketHelper
{
    public static int headLen = 2;
    public static int sendHeadLen = 2;
    public static int mainAgreement = 4;
    public static int byteMaxSize = 8192;

    public IpEnum socketType { get; set; }

    /// <summary>
    /// The address it connects to (Util.ConnectGameseverX connects there again).
    /// </summary>
    public string ip;
    public string port;

    private Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
    private volatile bool closed;

    /// <summary>
    /// A new connection to ip:port; it connects on its own thread, then clears Util.NotCallBack.
    /// </summary>
    public static SocketHelper GetInstance(string ip, string port)
    {
        SocketHelper helper = new SocketHelper();
        helper.ip = ip;
        helper.port = port;
        Thread thread = new Thread(helper.Receive);
        thread.IsBackground = true;
        thread.Start();
        return helper;
    }

    void Receive()
    {
        byte[] buffer = new byte[byteMaxSize];
        int have = 0;
        try
        {
            socket.Connect(ip, int.Parse(port));
            Util.NotCallBack = false;
            while (true)
            {
                // RecvProManager reads frames that end before byteMaxSize - 1.
                int n = socket.Receive(buffer, have, byteMaxSize - 1 - have, SocketFlags.None);
                if (n <= 0) break;
                have += n;
                int end = 0;
                while (end + headLen <= have)
                {
                    short len = BitConverter.ToInt16(buffer, end);
                    if (len == 0)
                    {
                        Array.Copy(buffer, end + headLen, buffer, end, have - end - headLen);
                        have -= headLen;
                        continue;
                    }
                    if (len <= 0 || end + headLen + len > have) break;
                    end += headLen + len;
                }
                if (end > 0)
                {
                    byte[] frames = new byte[end];
                    Array.Copy(buffer, frames, end);
                    RecvProManager.SplitPackage(frames, 0, end);
                    Array.Copy(buffer, end, buffer, 0, have - end);
                    have -= end;
                }
            }
        }
        catch (Exception e)
        {
            if (!closed) Debug.LogWarning(socketType + " " + ip + ":" + port + ": " + e.Message);
        }
        if (!closed) Debug.LogWarning(socketType + " " + ip + ":" + port + " disconnected");
    }

    /// <summary>
    /// Frames the struct (Marshal, its own layout) with the protocol id and queues it for sending.
    /// </summary>
    public void SendMessage<T>(T data, int agreement) where T : struct
    {
        int size = Marshal.SizeOf(typeof(T));
        // The struct follows the id: at offset mainAgreement, mainAgreement bytes wide.
        byte[] frame = new byte[mainAgreement + mainAgreement + size];
        BitConverter.GetBytes((short)(frame.Length - headLen)).CopyTo(frame, 0);
        BitConverter.GetBytes(agreement).CopyTo(frame, mainAgreement);
        IntPtr ptr = Marshal.AllocHGlobal(size);
        try
        {
            Marshal.StructureToPtr(data, ptr, false);
            Marshal.Copy(ptr, frame, mainAgreement + mainAgreement, size);
        }
        finally
        {
            Marshal.FreeHGlobal(ptr);
        }
        SendMessageClass message = new SendMessageClass();
        message.socketHelper = this;
        message.bytes = frame;
        RecvProManager.AddSend(message);
    }

    /// <summary>
    /// Writes a queued frame to the socket; false when it could not be sent.
    /// </summary>
    public bool SendMessage2(SendMessageClass theData)
    {
        try
        {
            socket.Send(theData.bytes);
            return true;
        }
        catch (Exception e)
        {
            Debug.LogWarning(socketType + " " + ip + ":" + port + " send failed: " + e.Message);
            return false;
        }
    }

    public void Closed()
    {
        closed = true;
        socket.Close();
    }
}

/// <summary>
/// A frame waiting in RecvProManager's send queue, and the connection it goes out on.
/// </summary>
public class SendMessageClass
{
    public SocketHelper socketHelper;
    public byte[] bytes;
}
