/*
 * Sequential, unpadded records. Register_C_S holds ten inline 30-character strings, 300 bytes
 * under the default Ansi CharSet, each cut to 29 characters plus a null when marshaled.
 * Register_S_C holds one short.
 */
using System;
using System.Runtime.InteropServices;

[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Register_C_S
{
    /// <summary>
    /// Field order sets the byte offsets: userName at 0, passWord at 30, and on in steps of 30 up
    /// to KaiHuName at 270.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string userName;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string passWord;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string passWord2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string IdentityCard;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string Name;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string Phone;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string Birthday;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string BankName;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string BankCard;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string KaiHuName;
}

/// <summary>
/// Only a 16-bit flag, so the marshaled record is 2 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Register_S_C
{
    public short flag;
}
