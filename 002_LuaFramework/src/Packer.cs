/*
 * Declares byte-level message types, plus enums, a config callback, and interfaces for shared
 * client data and named message commands. Each message type uses sequential layout with Pack = 1,
 * so its fields sit in declaration order with no padding. Every string and array is inlined at its
 * SizeConst, which gives each type a constant Marshal.SizeOf and fixed offsets for
 * Marshal.StructureToPtr and PtrToStructure. The sizes below assume the default ANSI character
 * set, one byte per character. Changing any field's order, type or SizeConst moves every later
 * offset.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using UnityEngine.SceneManagement;
//新的脚本
using FreeNet;
//新的脚本

[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data
{
	//只发送协议头
	public short flag ; 
}

/// <summary>
/// Totals 160 bytes: 10 shorts (20), 10 ints (40), then strings of 30, 30, 20 and 20 characters.
/// ByValArray inlines exactly 10 elements, and Marshal.StructureToPtr throws on a shorter array, so
/// fill both arrays with 10 elements before marshalling.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_2
{
	//发送的数据包，带数据
	[MarshalAs(UnmanagedType.ByValArray,SizeConst = 10)]
	public short[] theData_short;
	/// <summary>
	/// Starts at byte offset 20, right after the ten shorts, because Pack = 1 adds no padding.
	/// </summary>
	[MarshalAs(UnmanagedType.ByValArray,SizeConst = 10)]
	public int[] theData_int;
	//其它数据类型
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string str_a;
	/// <summary>
	/// A ByValTStr field holds at most SizeConst - 1 characters plus a terminating null, so str_a
	/// and str_b keep up to 29 characters each.
	/// </summary>
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string str_b;
	/// <summary>
	/// str_c and str_d are narrower 20-character blocks, keeping up to 19 characters each.
	/// </summary>
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 20)]
	public string str_c;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 20)]
	public string str_d;
}


/// <summary>
/// Totals 510 bytes: nine 30-character strings (270) followed by sixty ints (240).
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_20
{
    //数据大于2个，>=3个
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
	//------
    int theData1;
	/// <summary>
	/// theData1 through theData60 have no access modifier, so they are private. They still take 4
	/// bytes each in the marshalled layout, starting at byte offset 270.
	/// </summary>
	int theData2;
	int theData3;
	int theData4;
	int theData5;
	int theData6;
	int theData7;
	int theData8;
	int theData9;
	int theData10;
	int theData11;
	int theData12;
	int theData13;
	int theData14;
	int theData15;
	int theData16;
	int theData17;
	int theData18;
	int theData19;
	int theData20;
	int theData21;
	int theData22;
	int theData23;
	int theData24;
	int theData25;
	int theData26;
	int theData27;
	int theData28;
	int theData29;
	int theData30;
	int theData31;
	int theData32;
	int theData33;
	int theData34;
	int theData35;
	int theData36;
	int theData37;
	int theData38;
	int theData39;
	int theData40;
	int theData41;
	int theData42;
	int theData43;
	int theData44;
	int theData45;
	int theData46;
	int theData47;
	int theData48;
	int theData49;
	int theData50;
	int theData51;
	int theData52;
	int theData53;
	int theData54;
	int theData55;
	int theData56;
	int theData57;
	int theData58;
	int theData59;
	int theData60;
}



/// <summary>
/// Totals 38 bytes: one 30-character string, then two ints at offsets 30 and 34.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_10
{
    //数据大于10个
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData1;
    public int theData1;
    public int theData2;

}

/// <summary>
/// Totals 323 bytes: a 255-character string, two 30-character strings, then two ints at offsets 315
/// and 319.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_11
{
    //数据大于1个，不足10个
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
    public string theStrData1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theStrData3;
    public int theData1;
    public int theData2;
}

/// <summary>
/// Totals 425 bytes: a 255-character string, five 30-character strings (150), then five ints
/// starting at offset 405.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_12
{
    //数据大于1个，不足10个,OK
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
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
}

/// <summary>
/// Has the same layout as Public_Data_12, field for field, 425 bytes, so bytes produced from one
/// read back correctly as the other.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_13
{
    //数据大于1个，不足10个 
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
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
}

/// <summary>
/// Totals 1020 bytes: strings of 150, 200, 200 and 300 characters, five of 30, then five ints from
/// offset 1000. It is the largest of the Public_Data types.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_14
{
    //数据大于1个，不足10个 1
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 150)]
    public string theStrData1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 200)]
    public string theStrData2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 200)]
    public string theStrData3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 300)]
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
    public int theData1;
    public int theData2;
    public int theData3;
    public int theData4;
    public int theData5;
}

/// <summary>
/// Totals 515 bytes: a 255-character string, eight 30-character strings (240), then five ints
/// starting at offset 495.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Public_Data_15
{
    //数据大于1个，不足10个 2
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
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
    public int theData1;
    public int theData2;
    public int theData3;
    public int theData4;
    public int theData5;
}



///setting

[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct KeyX
{
	/// <summary>
	/// A single 20-character block, 20 bytes, holding up to 19 characters.
	/// </summary>
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 20)]
	public string keyA;
}
	
/// <summary>
/// Has the same 20-byte layout as KeyX. Only the field name differs, so the two marshal to
/// identical bytes.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct KeyY
{
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 20)]
	public string keyB;
}


/// <summary>
/// Members take the implicit values 0 to 6 in declaration order, so inserting a member shifts every
/// later value.
/// </summary>
public enum JsonType
{
	isInt ,
	isLong,
	isString,
	isFloat,
	isFloatList,
	isIntList,
	isStringList
}

/// <summary>
/// The values are set explicitly, so reordering the members does not change them.
/// </summary>
public enum DisType
{
    Exception = 0,	   
 	Disconnect = 1
}

/// <summary>
/// None is 2, not 0, so default(IpEnum) is LoginSever rather than None.
/// </summary>
public enum IpEnum
{
    LoginSever = 0,
    GameSever = 1,
    None = 2
}

/// <summary>
/// isJson is 0 and isXml is 1, so default(JsonXmlEnum) is isJson.
/// </summary>
public enum JsonXmlEnum
{
	isJson,
	isXml
}

/// <summary>
/// A callback that receives configuration text as one string. Any method taking a string and
/// returning void fits.
/// </summary>
public delegate void ProcessConigData(string configData);


/// <summary>
/// 客户端登陆服务器
/// </summary>
/// 
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Login_S_C
{
    /// <summary>
    /// Totals 317 bytes: a 2-byte short, eight 30-character strings through other5 (240), then
    /// other6 to other10 at 15 characters each (75).
    /// </summary>
    public short flag;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string phone;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string _Identity;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string _Name;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string other1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string other2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string other3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string other4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string other5;
    /// <summary>
    /// From here the blocks shrink to 15 characters, so other6 to other10 hold up to 14 characters
    /// each.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
    public string other6;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
    public string other7;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
    public string other8;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
    public string other9;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
    public string other10;
}


/// <summary>
/// Totals 60 bytes: two 30-character strings, each keeping at most 29 characters. Longer input is
/// cut when marshalled.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Login_C_S
{
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string userName;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string PassWord;
}

/// <summary>
///  心跳包
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Heart_P
{
    //只发送协议头
    public short flag;
}


/// <summary>
/// 选择服务器
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LoginSever_S_C
{
    /// <summary>
    /// The array below always occupies five inline slots whatever this short holds: 2 + 5 × 150 =
    /// 752 bytes in total.
    /// </summary>
    public short theSize;
    /// <summary>
    /// Nested structs are inlined, not referenced. The array must have five LoginSever_Data entries
    /// for StructureToPtr, and after PtrToStructure it always has five.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
    public LoginSever_Data[] theDat;
}

/// <summary>
/// Five 30-character strings, 150 bytes. The port travels as text, not as an integer.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LoginSever_Data
{
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theIp;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string thePort;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theName;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theDistrict;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theSate;
}

/// <summary>
/// 数据包缺少头部
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct M_ErroNum
{
    /// <summary>
    /// Totals 6 bytes: a short followed directly by an int at offset 2, with no alignment padding
    /// because Pack = 1.
    /// </summary>
    public short theData;
    public int clientSocket;
}

/// <summary>
/// A lone short, 2 bytes. It has the same layout as Public_Data, Heart_P, CardTypeShow_C_S and
/// GameLogin_S_C.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LoginSever_C_S
{
    public short flag;
}

[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct CardTypeShow_C_S
{
    public short flag;
}

/// <summary>
/// 角色所属的服务器更换
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct GameLogin_S_C
{
    public short flag;
}


/// <summary>
/// 角色 列表 --- 角色类型1
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct CharList_C_S
{
    /// <summary>
    /// Totals 780 bytes: userName, faceBookID, phone and date01 to date13 at 30 characters each
    /// (480), then date14 and date15 at 150 each (300).
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string userName;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string faceBookID;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string phone;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date01;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date02;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date03;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date04;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date05;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date06;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date07;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date08;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date09;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date10;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date11;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date12;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date13;
    /// <summary>
    /// These last two fields are five times wider than the rest, keeping up to 149 characters each.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 150)]
    public string date14;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 150)]
    public string date15;
}

/// <summary>
/// Totals 260 bytes per entry: a short, strings of 30, 4, 8, 30, 30 and 150 characters, then an int
/// and a short.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct CharList_S_C_Data
{
    public short theSize;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string Name;
    /// <summary>
    /// Four characters leave room for at most three characters of text plus the terminating null.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
    public string theType;
    /// <summary>
    /// theLevel is carried as text, not a number, with room for up to 7 characters.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
    public string theLevel;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theId;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theDeleteTime;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 150)]
    public string theSelfFaceId;
    /// <summary>
    /// MF starts at byte 254 of the entry, after the short and strings, and LanguageType follows at
    /// 258.
    /// </summary>
    public int MF;
    public short LanguageType;   // 0 -- 中文  1 -- ENGLISH
}


/// <summary>
/// Totals 1302 bytes: a short, then five 260-byte entries inlined one after another. All five slots
/// exist in the layout whatever theSize holds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct CharList_S_C
{
    public short theSize;
    /// <summary>
    /// The array needs five CharList_S_C_Data values before StructureToPtr, and after
    /// PtrToStructure it always has five elements.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
    public CharList_S_C_Data[] theData;
}


/// <summary>
/// 创角 角色类型2 
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct CharCreate_C_S
{
    /// <summary>
    /// Totals 486 bytes: Name (30), theType (4), LanguageType (2), faceBookID and phone (60),
    /// date01 to date03 (90), then date04 and date05 (150 each).
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string Name;
    /// <summary>
    /// Same 4-character width as CharList_S_C_Data.theType, so a value taken from a list entry fits
    /// here unchanged.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
    public string theType;
    public short LanguageType;   // 0 -- 中文  1 -- ENGLISH
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string faceBookID;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string phone;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date01;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date02;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string date03;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 150)]
    public string date04;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 150)]
    public string date05;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct CharCreate_S_C
{
    /// <summary>
    /// Totals 6 bytes: a short, then a 4-character theType, the same width as the theType in
    /// CharCreate_C_S.
    /// </summary>
    public short flag;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
    public string theType;
}

/// <summary>
/// 删除角色
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct CharDelete_C_S
{
    /// <summary>
    /// 30 characters, matching CharList_S_C_Data.theId, so an id taken from a list entry fits
    /// without truncation.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theId;
}


/// <summary>
/// 请求进入游戏 角色类型4
/// </summary>
/// 
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EnterGame_C_S
{
    /// <summary>
    /// Totals 48 bytes. theJsonId is only 16 characters (15 usable), gameId is a short at offset
    /// 16, and theId is 30 characters at offset 18.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
    public string theJsonId;
    public short gameId;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theId;
}


/// <summary>
/// Two shorts, 4 bytes, with gameId at offset 2. It mirrors the gameId field of EnterGame_C_S.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EnterGame_S_C
{
    public short flag;
    public short gameId;
}

/// <summary>
/// 添加角色功能
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Game_01_Main_C_S
{
    /// <summary>
    /// One 30-character string, 30 bytes, the same layout as CharDelete_C_S.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theId;
}


/// <summary>
/// Totals 566 bytes: a short, a 30-character theId, six ints (24) from offset 32, fifteen
/// 30-character strings (450) from offset 56, then fifteen ints (60) from offset 506.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Game_01_D_Main_S_C
{
    public short flag;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string theId;
    public int gold;
    public int crystal;
    public int diamond;
    public int currentTitle;
    public int level;
    public int zhiYeId;
	
	//新增加
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr01;   
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr02;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr03;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr04;	
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr05;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr06;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr07;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr08;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr09;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr10;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr11;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr12;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr13;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr14;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 30)]
	public string TheStr15;
	/// <summary>
	/// TheData01 begins at byte 506. Adding fields after TheData15 keeps every existing offset,
	/// while inserting one earlier moves all later fields.
	/// </summary>
	public int TheData01;   
	public int TheData02;
	public int TheData03;
	public int TheData04;	
	public int TheData05;
	public int TheData06;
	public int TheData07;
	public int TheData08;
	public int TheData09;
	public int TheData10;
	public int TheData11;
	public int TheData12;
	public int TheData13;
	public int TheData14;
	public int TheData15;

}

/// <summary>
/// A class rather than a struct. It still marshals with this sequential layout: 20 ints, then 20
/// strings of 30 characters, 680 bytes. Variables holding it share one instance instead of copying,
/// and Marshal.PtrToStructure can fill an existing instance.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class DorrirexNetPro
{
    public int data1;
    public int data2;
    public int data3;
    public int data4;
    public int data5;
    public int data6;
    public int data7;
    public int data8;
    public int data9;
    public int data10;
    public int data11;
    public int data12;
    public int data13;
    public int data14;
    public int data15;
    public int data16;
    public int data17;
    public int data18;
    public int data19;
    public int data20;
    /// <summary>
    /// sdata1 starts at byte 80, after the twenty 4-byte ints.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata5;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata6;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata7;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata8;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata9;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata10;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata11;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata12;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata13;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata14;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata15;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata16;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata17;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata18;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata19;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
    public string sdata20;
}

/// <summary>
/// 其他角色相关
/// </summary>
public enum GainType
{
	/// <summary>
	/// Buff is 0, so an uninitialised GainType reads as Buff.
	/// </summary>
	Buff = 0,
	Debuff = 1,
}

/// <summary>
/// Groups client state behind one interface: server list, character list, current character, scene
/// names, loading callbacks and a pathfinding grid. Every member is a read-write property, so any
/// holder can replace whole lists as well as edit them.
/// </summary>
public interface IGlobalData
{
    List<TheDispClass> theIocEventList { get; set; }
    List<LoginSever_Data> TheSeverList { get; set; }
    List<CharList_S_C_Data> TheCharList { get; set; }
    string SceneName { get; set; }
    string SceneBGTextureName { get; set; }
    /// <summary>
    /// CharList_S_C_Data is a struct, so this getter returns a copy. Changing fields on that copy
    /// leaves the stored value untouched; assign the whole struct back instead.
    /// </summary>
    CharList_S_C_Data currentChar { get; set; }
    List<FunEndClass> LoadingViewFunList { get; set; }

    /// <summary>
    /// A rectangular two-dimensional array whose dimensions are set by whoever assigns it.
    /// </summary>
    AStarData[,] ArryBoxCell_Game_01 { get; set; }  //临时解决办法
    /// <summary>
    /// A flag kept beside the grid. The interface does not tie it to ArryBoxCell_Game_01, so
    /// setting either one leaves the other unchanged.
    /// </summary>
    bool AStarArryLoaded { get; set; }   //临时解决办法
}


/// <summary>
/// Player values: id, gold, crystal and current title, all read-write. Each has a same-named field
/// in Game_01_D_Main_S_C, which also carries diamond, level and zhiYeId.
/// </summary>
public interface IPlayerData
{
	string theId { get;set;}
	int gold{get;set;}
	int crystal{get;set;}
	int currentTitle{get;set;}
}

/// <summary>
/// Values 0 to 8 are set explicitly; ChuanQiTag001 and ChuanQiTag002 take the last two.
/// </summary>
public enum ChuanQiTag
{
	Player    = 0,
	Npc       = 1,
	Stone     = 2,
	Tree      = 3,
	Build     = 4,
	Flower    = 5,
	Ground    = 6,
	ChuanQiTag001 = 7,
	ChuanQiTag002 = 8
}

/// <summary>
/// Four directions numbered 1 to 4, unlike EightEnum, where down is 4, left 7 and right 8. Casting
/// between the two through int does not preserve direction: (EightEnum)MoveEnum.down gives up_left.
/// </summary>
public enum MoveEnum{
	none      = 0,
	up        = 1,
	down      = 2,
	left      = 3,
	right     = 4
}


/// <summary>
/// A command receives one IMessage per Execute call. IController.RegisterCommand ties command types
/// to message names.
/// </summary>
public interface ICommandM
{
    void Execute (IMessage message);
}


/// <summary>
/// A view receives messages through OnMessage for the command names it was bound to with
/// IController.RegisterViewCommand.
/// </summary>
public interface IViewM
{
    void OnMessage (IMessage message);
}

public interface IController
{
	/// <summary>
	/// Takes a Type, not an instance, stored under a message name.
	/// </summary>
	void RegisterCommand (string messageName, Type commandType);
	/// <summary>
	/// Binds one view to several command names in a single call.
	/// </summary>
	void RegisterViewCommand (IViewM view, string[] commandNames);
	void ExecuteCommand (IMessage message);
	void RemoveCommand (string messageName);
	/// <summary>
	/// Takes the same view and names array as RegisterViewCommand, the call it undoes.
	/// </summary>
	void RemoveViewCommand (IViewM view, string[] commandNames);
	bool HasCommand (string messageName);
}

/// <summary>
/// Name is read-only, while Body and Type can change after creation. Body is typed object, so
/// receivers cast it to the type they expect.
/// </summary>
public interface IMessage 
{
	string Name {get;}
	object Body {get;set;}
	string Type {get;set;}
    string ToString();
}
