/*
 * Room and desk records with sequential, Pack = 1 layout, so Marshal.SizeOf is the plain sum of
 * the fields and offsets follow declaration order. Strings are inline ByValTStr buffers of 30
 * characters, except deskIdStr at 10, each one byte per character under the default Ansi CharSet.
 * The card arrays are inline runs of twelve shorts. The SizeConst values are what let the
 * marshaler size these fields, and changing any field or its order shifts every later offset.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Five ints, 20 bytes: roomId followed by the same four counts as ShowRoomAllPlayerCount_S_C.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ShowRoomAllPlayerCountRoom_S_C
{
    public int roomId;
    public int allCount;
    public int allIdelCount;
    public int allDuiZhanCount;
    public int allGuanZhanCount;
}

/// <summary>
/// The four counts without roomId, 16 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ShowRoomAllPlayerCount_S_C
{
    public int allCount;
    public int allIdelCount;
    public int allDuiZhanCount;
    public int allGuanZhanCount;
}

/// <summary>
/// 82 bytes in all: three ints at 0 to 11, playerName_a at 12, level_a at 42, zhiYeId_a at 46,
/// theSelfHead at 50 and the LanguageType short at 80.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ShowRoomDeskGuanZhanInfo_S_C
{
    public int roomId;
    public int deskId;
    public int pos;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string playerName_a;
    public int level_a;
    public int zhiYeId_a;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theSelfHead;
    public short LanguageType;
}

/// <summary>
/// Three ints, the 10-character deskIdStr and two more ints take 30 bytes. Five player blocks
/// follow, each a 30-character name plus six ints, 54 bytes, starting at 30, 84, 138, 192 and 246,
/// for 300 bytes total.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ShowRoomInfo_S_C
{
    public int num;
    public int roomId;
    public int deskId;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
    public string deskIdStr;
    public int state;
    public int guanzhanCount;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string playerName_a;
    public int pos_a;
    public int gold_a;
    public int jingG_a;
    public int diam_a;
    public int level_a;
    public int zhiYeId_a;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string playerName_b;
    public int pos_b;
    public int gold_b;
    public int jingG_b;
    public int diam_b;
    public int level_b;
    public int zhiYeId_b;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string playerName_c;
    public int pos_c;
    public int gold_c;
    public int jingG_c;
    public int diam_c;
    public int level_c;
    public int zhiYeId_c;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string playerName_d;
    public int pos_d;
    public int gold_d;
    public int jingG_d;
    public int diam_d;
    public int level_d;
    public int zhiYeId_d;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string playerName_e;
    public int pos_e;
    public int gold_e;
    public int jingG_e;
    public int diam_e;
    public int level_e;
    public int zhiYeId_e;
}

/// <summary>
/// 288 bytes in all: id, roomName at 4, eleven ints from 34 to 77, then seven 30-character strings
/// from playerAccount at 78 to pubData05 at 258.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ShowRoom_S_C
{
    public int id;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string roomName;
    public int LowerLimit;
    public int UperLimit;
    public int BetOnMax;
    public int StartCharge;
    public int BetOnMin;
    public int DefaultDeskCount;
    public int DefaultDeskTeskCount;
    public int GuanZhanCount;
    public int IsCreatRoom;
    public int currentPlayerNum;
    public int maxPlayerNum;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string playerAccount;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string roomPassWord;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string pubData01;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string pubData02;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string pubData03;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string pubData04;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string pubData05;
}

/// <summary>
/// 176 bytes in all: the three card arrays start at 70, 94 and 118, each holding twelve shorts
/// inline (24 bytes), then selfHeadId sits at 142 and the two trailing shorts at 172 and 174.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ShowSingleDuiZhanInfo_S_C
{
    public int roomId;
    public int deskId;
    public int state;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string playerName_a;
    public int pos_a;
    public int gold_a;
    public int jingG_a;
    public int diam_a;
    public int level_a;
    public int zhiYeId_a;
    public int QiPai;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public short[] cardNum_a;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public short[] cardHuaSe_a;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public short[] show_a;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string selfHeadId;
    public short LanguageType;
    public short CardInfo;
}
