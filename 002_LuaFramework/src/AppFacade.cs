/*
 * Global singleton facade: building it registers StartUpCommand for START_UP and SocketCommand for
 * DISPATCH_MESSAGE in InitFramework, and StartUp sends START_UP once, then calls
 * RemoveMultiCommand on it.
 */
using UnityEngine;
using LuaFramework;

/// <summary>
/// 应用程序门面单例：全局调用入口
/// </summary>
public class AppFacade : Facade {
    private static AppFacade _instance;
    /// <summary>
    /// 获取唯一实例
    /// </summary>
    public static AppFacade Instance {
        get {
            // Created on the first read of Instance; later reads return the same object.
            if (_instance == null) {
                _instance = new AppFacade();
            }
            return _instance;
        }
    }

    public AppFacade():base() {
    }

    /// <summary>
    /// 初始化MVC框架，准备接收命令
    /// </summary>
    protected override void InitFramework() {
        base.InitFramework();
        RegisterCommand(NotiConst.START_UP, typeof(StartUpCommand));
        RegisterCommand(NotiConst.DISPATCH_MESSAGE, typeof(SocketCommand));
    }

    public void StartUp() {
        SendMessageCommand(NotiConst.START_UP, null);
        RemoveMultiCommand(NotiConst.START_UP);
    }
}
