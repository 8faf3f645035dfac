public class NotiConst
{

    /// <summary>
    /// Registered by AppFacade. StartUp sends it once and then removes the command.
    /// </summary>
    public const string START_UP = "StartUp";

    /// <summary>
    /// 处理网络消息
    /// </summary>
    public const string DISPATCH_MESSAGE = "DispatchMessage";

    //--------------------------------update-------------------------
    /// <summary>
    /// 更新进度提示
    /// </summary>
    public const string UPDATE_MESSAGE = "UpdateMessage";
    /// <summary>
    /// 解压进度条值
    /// </summary>
    public const string UPDATE_EXTRACT = "UpdateExtract";
    /// <summary>
    /// 下载进度条值
    /// </summary>
    public const string UPDATE_DOWNLOAD = "UpdateDownload";
    /// <summary>
    /// 下载进度
    /// </summary>
    public const string UPDATE_PROGRESS = "UpdateProgress";

}
