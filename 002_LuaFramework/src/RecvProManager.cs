/*
 * Moves network data through three static queues, each drained by a repeating invoke that Update
 * starts when a flag is set and that cancels itself once its queue is empty. SplitPackage copies a
 * raw receive buffer into SplitPackageList; SplitPackage_Invoke takes one buffer per tick and cuts
 * it into packets, handing each body to PackageWork. PackageWork fills theList, and TheRunInvoke
 * dispatches one entry per tick: heartbeats are answered on both sockets, everything else goes to
 * the Lua function MyRecvPackageWorlk.Work. AddSend queues outgoing messages that ToSendMessageRun
 * passes, one per tick, to their own socket's SendMessage2.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaFramework;
using System;
using ProtoBuf;

public class RecvProManager : MonoBehaviour 
{
    #region//变量
    /// <summary>
    /// 解析管理
    /// </summary>

    #region 接收数据处理，提供接口（解析，写到接口）

    public IGlobalData data { get; set; }
    public IPlayerData playerData { get; set; }
    /// <summary>
    /// Decoded bodies waiting for TheRunInvoke, oldest first.
    /// </summary>
    private static List<RecvProManagerClass> theList = new List<RecvProManagerClass>();
    /// <summary>
    /// Per-key countdowns kept by GetBagNum.
    /// </summary>
    private static Dictionary<string, int> bagNum = new Dictionary<string, int>();
    /// <summary>
    /// Set by PackageWork and cleared when theList runs empty; Update starts TheRun while it is
    /// set.
    /// </summary>
    private static bool open = false;
    private static int maxLimit = 100;


    private static bool TheRun_Isruning = false;

    #endregion

    #region 发送队列

    /// <summary>
    /// 发送队列
    /// </summary>
    private static List<SendMessageClass> theMesList = new List<SendMessageClass>();

    /// <summary>
    /// 添加队列进度，
    /// </summary>
    private static bool isAddInSend = false;


    /// <summary>
    /// Set by AddSend and cleared when the send queue runs empty.
    /// </summary>
    private static bool sendStart = false;

    /// <summary>
    /// Timestamp of the last overflow check in AddSend.
    /// </summary>
    private static int theTS = 0;

    #endregion

    #region 解析处理线程（处理中）
    /// <summary>
    /// 解析数据队列
    /// </summary>
    private static List<SplitPackageClass> SplitPackageList = new List<SplitPackageClass>();

    /// <summary>
    /// 是否
    /// </summary>
    private static bool SplitPackageOpen = false;

    /// <summary>
    /// 测试时间戳
    /// </summary>
    private static int theTC = 0;

    private static int maxLimit_SplitPackage = 30;


    private static bool SplitPackage_TheRun_Isrunning = false;
    #endregion

    #endregion


    #region //方法
    /// <summary>
    /// The IsInvoking guard keeps Update, which calls this every frame while open is set, from
    /// restarting the repeat timer.
    /// </summary>
    void TheRun() 
    {
        if (!IsInvoking("TheRunInvoke")) 
        {
            InvokeRepeating("TheRunInvoke", 0, 0.002f);
           
        }
    }

    void TheRunInvoke() 
    {
        // One item per tick, oldest first; Remove drops the first reference to it, which is the
        // one at index 0.
        if (RecvProManager.theList.Count > 0)
        {
            RecvProManagerClass item = RecvProManager.theList[0];
            RecvProManager.theList.Remove(item);
            // cAgreenment is still 0 here, since PackageWork does not set it.
            TheRun_R(item.bytes, item.mAgreenment, item.cAgreenment);
        }
        else
        {
            RecvProManager.open = false;
            CancelInvoke("TheRunInvoke");
        }
    }



    #region    接口函数
    /// <summary>
    /// 接口打包
    /// </summary>
    /// <param name="bytes"></param>
    /// <param name="mAgreenment"></param>
    public static void PackageWork(byte[] bytes, int mAgreenment)
    {
        // The array is queued without copying; setting open makes the next Update start TheRun.
        RecvProManagerClass newClass = new RecvProManagerClass();
        newClass.bytes = bytes;
        newClass.mAgreenment = mAgreenment;
        theList.Add(newClass);
        open = true;
    }
    #endregion

    /// <summary>
    /// Each frame, any set flag starts its drain loop; the loops then run on their own timers.
    /// </summary>
    void Update()
    {
        if (RecvProManager.open)
        {
            TheRun();
        }

        if (SplitPackageOpen)
        {
            SplitPackage_TheRun();
        }

        if (RecvProManager.sendStart)
        {
            ToSendMessage();
        }
    }

    /// <summary>
    /// The first call for a key stores num; every call then counts down by one, stopping at 0. For
    /// example, GetBagNum("a", 3) returns 2, and later calls return 1, 0, 0.
    /// </summary>
    int GetBagNum(string str,int num)
    {
    
        if(!bagNum.ContainsKey(str)){
            RecvProManager.bagNum.Add(str,num);
          
            if(bagNum[str]>0){
                bagNum[str]--;
            }
            return bagNum[str];
        }
        if(bagNum[str]>0){
             bagNum[str]--;
        }
        return bagNum[str];
    }

    #region 3解析方法
    /// 接收
    /// </summary>
    /// <param name="bytes">包体的内容</param>
    /// <param name="mAgreenment">主协议号</param>
    /// <param name="cAgreenment">子协议号</param>
    void TheRun_R(byte[] bytes, int mAgreenment, int cAgreenment)
    {
        
        Debug.LogError("xiaoxi");
         // Every Main_Ag lookup below throws KeyNotFoundException unless Agreenment.Init has
         // defined that name.
         int theLen = bytes.Length;
       
            //心跳
          if (mAgreenment == Agreenment.Main_Ag["My_Heart_Pakage"]){

              // A heartbeat is answered with an empty Heart_P on both the game and login sockets.
              Heart_P mHeart_P;
              mHeart_P = new Heart_P();
              Debug.Log("接收到心跳包");
              Debug.Log(DateTime.Now);
              Util.gameSever.SendMessage<Heart_P>(mHeart_P, Agreenment.Main_Ag["My_Heart_Pakage"]);

              Util.loginSever.SendMessage<Heart_P>(mHeart_P, Agreenment.Main_Ag["My_Heart_Pakage"]);
            
          }
              else if (mAgreenment == Agreenment.Main_Ag["My_Login"])
              {
                  // This and the other non-heartbeat branches make the same Lua call with body,
                  // main number, sub number and body length.
                  Util.CallMethod("MyRecvPackageWorlk", "Work", bytes, mAgreenment, cAgreenment, bytes.Length);

              }

              else if (mAgreenment == Agreenment.Main_Ag["M_Account"])
              {
                  Util.CallMethod("MyRecvPackageWorlk", "Work", bytes, mAgreenment, cAgreenment, bytes.Length);
              }
              else if (mAgreenment == Agreenment.Main_Ag["My_Game"])
              {
                  Util.CallMethod("MyRecvPackageWorlk", "Work", bytes, mAgreenment, cAgreenment, bytes.Length);
              }
             
              else
              {
                  Util.CallMethod("MyRecvPackageWorlk", "Work", bytes, mAgreenment, cAgreenment, bytes.Length);
              }
    }

    #endregion


    #region 2发送方法
    void ToSendMessage()
    {
        if (!IsInvoking("ToSendMessageRun"))
        {
            // The first send waits 0.015 s, then one message goes out every 0.015 s.
            InvokeRepeating("ToSendMessageRun", 0.015f, 0.015f);
        }
    }

    void ToSendMessageRun()
    {
        // A tick is skipped while AddSend is changing the list.
        if (!isAddInSend)
        {
            if (theMesList.Count > 0)
            {
                SendMessageClass theData = theMesList[0];
                theMesList.Remove(theData);

                bool bsd = theData.socketHelper.SendMessage2(theData);
            }
            else
            {
                sendStart = false;
                CancelInvoke("ToSendMessageRun");
            }
        }
    }
    /// <summary>
    /// 把要发送的数据放到队列
    /// </summary>
    /// <param name="theDataX"></param>
    public static void AddSend(SendMessageClass theDataX)
    {
        // Marks the list as being changed so ToSendMessageRun leaves it alone.
        isAddInSend = true;
        int SK = Util.GetTimeStamp_Now();
        // The overflow check runs only when more than 5 timestamp units have passed since the last
        // one.
        if (SK - theTS > 5)
        {
            theTS = SK;
            // Over 30 queued closes the game and drops the oldest so 21 remain before adding; for
            // example 35 queued loses the first 14, leaving 22 after the new message.
            if (theMesList.Count > 30)
            {
                Util.CloseGame();
                int awd = theMesList.Count - 21;
                List<SendMessageClass> FTS = new List<SendMessageClass>();
                for (int i = 0; i < awd; i++)
                {
                    FTS.Add(theMesList[i]);
                }

                if (FTS.Count > 0)
                {
                    for (int j = 0; j < FTS.Count; j++)
                    {
                        theMesList.Remove(FTS[j]);
                    }
                }
            }
            theMesList.Add(theDataX);
            isAddInSend = false;
        }
        else
        {
            theMesList.Add(theDataX);
            isAddInSend = false;
        }

        // Lets Update start the send loop on the next frame.
        sendStart = true;
    }
    #endregion







    #region 解析



    /// <summary>
    /// 解析打包接口
    /// </summary>
    /// <param name="bytes"></param>
    public static void SplitPackage(byte[] bytes, int index, int theLen)
    {
        // The buffer is copied, so the caller can refill its own array straight away.
        byte[] newBytes = new byte[bytes.Length];

        Array.Copy(bytes, newBytes, bytes.Length);

        SplitPackageClass newS = new SplitPackageClass();
        newS.bytes = newBytes;
        newS.index = index;
        newS.theLen = theLen;

        int SK = Util.GetTimeStamp_Now();
        // Same once-per-interval overflow check as AddSend, using theTC.
        if (SK - theTC > 5)
        {
            theTC = SK;
            // Over 20 queued closes the game and drops the oldest so 11 remain; 25 queued loses
            // 14, leaving 12 after the new buffer.
            if (SplitPackageList.Count > 20)
            {
                Util.CloseGame();
                int awd = SplitPackageList.Count - 11;
                List<SplitPackageClass> FTS = new List<SplitPackageClass>();
                for (int i = 0; i < awd; i++)
                {
                    FTS.Add(SplitPackageList[i]);
                }

                if (FTS.Count > 0)
                {
                    for (int j = 0; j < FTS.Count; j++)
                    {
                        SplitPackageList.Remove(FTS[j]);
                    }
                }
            }
            SplitPackageList.Add(newS);
            SplitPackageOpen = true;
        }
        else
        {
            SplitPackageList.Add(newS);
            SplitPackageOpen = true;
        }
    }

    void SplitPackage_TheRun()
    {
        if (!IsInvoking("SplitPackage_Invoke"))
        {
            // Starts at once, then takes one buffer every 0.01 s.
            InvokeRepeating("SplitPackage_Invoke", 0, 0.01f);

        }
    }

    void SplitPackage_Invoke()
    {
        if (SplitPackageList.Count > 0)
        {
            SplitPackageClass item = SplitPackageList[0];
            SplitPackageList.Remove(item);
            SplitPackage_TheRun_R(item.bytes, item.index, item.theLen);
        }
        else
        {
            // Cleared when empty so the next SplitPackage restarts the loop through Update.
            SplitPackageOpen = false;
            CancelInvoke("SplitPackage_Invoke");
        }
    }

    /// <summary>
    /// 解析数据
    /// </summary>
    /// <param name="bytes">包缓冲区</param>
    void SplitPackage_TheRun_R(byte[] bytes, int index, int theLen)
    {

        // Each packet is a header of SocketHelper.headLen bytes whose first two bytes give
        // packageLen, followed by packageLen more bytes; the loop walks packets from index until
        // one of the checks below stops it.
        byte[] newBytes = null;
        newBytes = bytes;



        //解析流程
        while (true)
        {

            // Stops when a full header would run past the array or past SocketHelper.byteMaxSize -
            // 1.
            if (index + SocketHelper.headLen > SocketHelper.byteMaxSize - 1 || index + SocketHelper.headLen > newBytes.Length)
            {
                return;
            }

            //第一步，取得包部分内容
            byte[] headPackage = new byte[SocketHelper.headLen];

            Array.Copy(newBytes, index, headPackage, 0, SocketHelper.headLen);

            //包体内容字节长度
            short packageLen = System.BitConverter.ToInt16(headPackage, 0);

            //安全检查
            if (index + packageLen + SocketHelper.headLen > SocketHelper.byteMaxSize - 1)
            {
                return;
            }


            // A zero or negative length ends parsing, such as zeroed space left after the last
            // packet.
            if (packageLen > 0)
            {
                // A length below SocketHelper.sendHeadLen, or a packet past the array end, ends
                // parsing before Array.Copy could throw.
                if (packageLen < SocketHelper.sendHeadLen || index + packageLen + SocketHelper.headLen > newBytes.Length)
                {
                    return;
                }

                Debug.Log("jianting=======================================================");
                //第二步，获得主协议号
                byte[] mAgreenMent = new byte[SocketHelper.mainAgreement];

                Array.Copy(newBytes, index + SocketHelper.mainAgreement, mAgreenMent, 0, mAgreenMent.Length);

                // BitConverter reads in the machine's byte order, little-endian on common
                // platforms.
                int mainAgreement = System.BitConverter.ToInt32(mAgreenMent, 0);

                //第三步，获得包体内容
                byte[] theContent = new byte[packageLen - SocketHelper.sendHeadLen];

                // The body is packageLen - sendHeadLen bytes long.
                Array.Copy(newBytes, index + SocketHelper.mainAgreement, theContent, 0, theContent.Length);

                //获得包体结束，正式解析包内容
                PackageWork(theContent, mainAgreement);

                // The next header starts right after this packet: at index 0 with packageLen 50,
                // the next is at 50 + headLen.
                index = index + packageLen + SocketHelper.headLen;

                newBytes = bytes;
            }
            else
            {
                break;
            }
        }
    }

    #endregion

    #endregion
}
/// <summary>
/// One decoded body waiting in theList with its protocol numbers.
/// </summary>
internal class RecvProManagerClass
{
    /// <summary>
    /// (发送过来是否需要解密)
    /// </summary>
    public byte[] bytes;

    /// <summary>
    /// 主协议类
    /// </summary>
    public int mAgreenment;

    /// <summary>
    /// //子协议类
    /// </summary>
    public int cAgreenment;
}

/// <summary>
/// One copied receive buffer waiting in SplitPackageList, with the offset its first header starts
/// at.
/// </summary>
internal class SplitPackageClass
{
    public byte[] bytes;

    public int index;

    public int theLen;
}
