/*
 * Fixed-layout records for exchange as raw bytes. Every struct uses sequential layout with Pack =
 * 1, so fields sit in declaration order with no padding, and Marshal.SizeOf equals the plain sum
 * of the field sizes. Each string is an inline ByValTStr of 30 characters. Under the default Ansi
 * CharSet that is 30 bytes, and a longer string is cut to 29 characters plus a terminating null
 * when marshaled. The numbered structs differ only in how many strings, ints or shorts they hold,
 * so the struct chosen must match the field counts of the data.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Thirty ints, theData1 to theData30, for 120 bytes; theData30 starts at offset 116.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_21
{
    public int theData1;
    public int theData2;
    public int theData3;
    public int theData4;
    public int theData5;
    public int theData6;
    public int theData7;
    public int theData8;
    public int theData9;
    public int theData10;
    public int theData11;
    public int theData12;
    public int theData13;
    public int theData14;
    public int theData15;
    public int theData16;
    public int theData17;
    public int theData18;
    public int theData19;
    public int theData20;
    public int theData21;
    public int theData22;
    public int theData23;
    public int theData24;
    public int theData25;
    public int theData26;
    public int theData27;
    public int theData28;
    public int theData29;
    public int theData30;
}

/// <summary>
/// Fifteen ints for 60 bytes, laid out exactly like the first fifteen ints of Public_Data_21.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_5
{
    public int theData1;
    public int theData2;
    public int theData3;
    public int theData4;
    public int theData5;
    public int theData6;
    public int theData7;
    public int theData8;
    public int theData9;
    public int theData10;
    public int theData11;
    public int theData12;
    public int theData13;
    public int theData14;
    public int theData15;
}

/// <summary>
/// Five 30-character strings and nothing else, 150 bytes under Ansi; theData3, for example, starts
/// at offset 60.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_6
{
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theData1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theData2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theData3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theData4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theData5;
}

/// <summary>
/// Ten strings, then fifteen ints: the strings fill bytes 0 to 299, so int theData1 starts at 300
/// and the struct totals 360 bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_7
{
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData5;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData6;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData7;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData8;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData9;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData10;
    public int theData1;
    public int theData2;
    public int theData3;
    public int theData4;
    public int theData5;
    public int theData6;
    public int theData7;
    public int theData8;
    public int theData9;
    public int theData10;
    public int theData11;
    public int theData12;
    public int theData13;
    public int theData14;
    public int theData15;
}

/// <summary>
/// Six strings (180 bytes), then twenty ints (80 bytes), 260 bytes in all; int theData1 sits at
/// offset 180.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_8
{
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData5;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData6;
    public int theData1;
    public int theData2;
    public int theData3;
    public int theData4;
    public int theData5;
    public int theData6;
    public int theData7;
    public int theData8;
    public int theData9;
    public int theData10;
    public int theData11;
    public int theData12;
    public int theData13;
    public int theData14;
    public int theData15;
    public int theData16;
    public int theData17;
    public int theData18;
    public int theData19;
    public int theData20;
}

/// <summary>
/// The same six strings as Public_Data_8 but only fifteen ints, so 240 bytes; the first 240 bytes
/// of both structs share one layout.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_9
{
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData5;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData6;
    public int theData1;
    public int theData2;
    public int theData3;
    public int theData4;
    public int theData5;
    public int theData6;
    public int theData7;
    public int theData8;
    public int theData9;
    public int theData10;
    public int theData11;
    public int theData12;
    public int theData13;
    public int theData14;
    public int theData15;
}

/// <summary>
/// A single inline 30-character string, 30 bytes under Ansi.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_3
{
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theData;
}

/// <summary>
/// Ten 16-bit shorts for 20 bytes; an int value needs an explicit cast to be stored here, and
/// values outside -32768 to 32767 do not fit.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_4
{
    public short theData1;
    public short theData2;
    public short theData3;
    public short theData4;
    public short theData5;
    public short theData6;
    public short theData7;
    public short theData8;
    public short theData9;
    public short theData10;
}
