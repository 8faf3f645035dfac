namespace LuaFramework {
    /// <summary>
    /// A network message's buffer as SocketCommand hands it to Lua's Network.OnSocket; nothing in the build reads or
    /// writes one.
    /// </summary>
    public class ByteBuffer {
    }
}
