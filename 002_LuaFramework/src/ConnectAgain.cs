/*
 * Handles reconnection once added to an object. Start shows the reconnect panel through Lua, makes
 * a first connection attempt, and has ConnectAgainRun poll every 0.1 s. When Util.NotCallBack is
 * false, polling ends and the panel is hidden. Otherwise a new attempt is made after each wait
 * window, until connectCount windows have passed and an exit prompt is shown.
 */
using UnityEngine;
using LuaFramework;

public class ConnectAgain : MonoBehaviour
{
    //已等待时间与已重连次数
    float currentTime;
    int currentCount;
    //重连的次数  
    int connectCount = 3;

    //等待时间 
    float waitTime = 4f;

    System.Action action;

    // Use this for initialization  
    void Start()
    {
        LuaFramework.Util.CallMethod("Game", "ShowPanel", "ConnectAgainCtrl");
        LuaFramework.Util.StartConnect();
        LuaFramework.Util.ConnectGameseverX();

        this.CancelInvoke("ConnectAgainRun");
        InvokeRepeating("ConnectAgainRun", 0.1f, 0.1f);
    }

    /// <summary>  
    /// 定时检查重连状态
    /// </summary>  
    void ConnectAgainRun()
    {
        //如果连接上服务器则停止检查
        if (LuaFramework.Util.NotCallBack == false)
        {
            this.CancelInvoke("ConnectAgainRun");
            LuaFramework.Util.CallMethod("Game", "HidePanel", "ConnectAgainCtrl");
            Destroy(this);
        }

        currentTime = currentTime + 0.1f;

        // The timer adds 0.1 per poll, so a window lasts a little over 4 s. With connectCount 3,
        // counts 1 and 2 announce the 2nd and 3rd reconnection, and count 3 gives up.
        if (currentTime > waitTime)
        {
            currentTime = 0;

            currentCount++;
            if (currentCount >= connectCount)
            {
                this.CancelInvoke("ConnectAgainRun");
                LuaFramework.Util.CallMethod("Game", "HidePanel", "ConnectAgainCtrl");

                //提示应用退出  

                action = CloseGame;
                // CloseGame is passed to the notify panel as its callback and quits the
                // application.
                LuaFramework.Util.CallMethod("Game", "ShowNotifyPanel", "服务器已断开连接，请退出游戏", "yes", "no", action);
            }
            else
            {
                LuaFramework.Util.ConnectGameseverX();

                string str = "第" + (currentCount + 1) + "次重连";
                LuaFramework.Util.CallMethod("Game", "ShowPopupPanel", str);
                Debug.LogWarning(str);
            }

        }

    }
    void CloseGame()
    {
        Application.Quit();
    }
}
