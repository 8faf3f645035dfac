/*
 * Handles socket dispatch: a null body is ignored, and otherwise the key and buffer are sent
 * through Util.CallMethod with "Network" and "OnSocket".
 */
using System.Collections.Generic;
using UnityEngine;
using LuaFramework;

public class SocketCommand : ControllerCommand {
    public SocketCommand() {
    }

    public override void Execute(IMessage message) {
        object m = message.Body;
        if (m == null) return;
        // A body of any other type throws InvalidCastException here.
        KeyValuePair<int, LuaFramework.ByteBuffer> buffer = (KeyValuePair<int, LuaFramework.ByteBuffer>)m;
        int key = buffer.Key;

        Util.CallMethod("Network", "OnSocket", buffer.Key, buffer.Value);
    }
}
