/*
 * Describes a fixed-layout header for marshalling: Pack = 1 keeps fields in declared order with no
 * padding, the two strings marshal as 256-character inline buffers and iEntries as exactly three
 * ints.
 */
using System;
using System.Runtime.InteropServices;

//打包头字符串常量  
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]


public struct LIBHEADER
{
    // Fields
    public int head;			// 打包头固定值4Dh+49h+42h+1Ah
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
    public string PassWord;	//256 密码 ：必须是字母或是数字或都是 不可是中文或其它字符
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
    public string sPathToLibrary; //被打包的文件路径
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public int[] iEntries;		// 12
    public int iUsed;		// 4
    public ushort iSort;		// 2
    public ushort iVersion;	// 2
    public bool fContainsSubDirectories;	// 4

    public int iReserved;		// 4
    //头总大小 个数成员相加的和哦

    public LIBHEADER(int xx)
    {
        // A struct constructor has to assign every field, so each gets a default here.
        head = 0;
        PassWord = string.Empty;
        sPathToLibrary = string.Empty;
        iEntries = new int[3];
        iSort = 0;
        iVersion = 0;
        fContainsSubDirectories = true;
        iReserved = 0;
        iUsed = 0;
    }
}
