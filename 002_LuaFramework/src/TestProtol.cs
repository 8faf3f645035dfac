/*
 * Holds a single static byte array marked with the LuaByteBuffer attribute from LuaInterface.
 */
using LuaInterface;

public static class TestProtol
{
    [LuaByteBuffer]
    public static byte[] data;
}
