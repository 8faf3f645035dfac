using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// 应用程序的常量
    /// </summary>
    public class AppConst
    {
        /// <summary>
        /// 是否开启调试UI
        /// </summary>
        public const bool DebugMode = false;

        /// <summary>
        /// 网络收发数据是否加密
        /// </summary>
        public const bool EncryptionMode = false;

        /// <summary>
        /// If you want to use the updater, must first setting this option to true，then public to 'Example/LuaFramework/bj'.
        /// </summary>
        public const bool ExampleMode = true;

        /// <summary>
        /// If you want to write lua project, don't open this for the moment
        /// </summary>
        public const bool LuaByteMode = false;

        /// <summary>
        /// If you want to write lua project, don't open this for the moment
        /// </summary>
        public const bool LuaBundleMode = true;

        /// <summary>
        /// Not const, because Main.Awake sets it together with WebUrl.
        /// </summary>
        public static bool UpdateMode = true;

        /// <summary>
        /// 游戏名字
        /// </summary>
        public static string AppName = "martial";
        
        /// <summary>
        /// 应用程序名字
        /// </summary>
        public static string AppPrefix = AppName + "_";
        /// <summary>
        /// 资源服务器地址
        /// </summary>
        public static string WebUrl = "http://localhost:6688/";
        /// <summary>
        /// 本机ip用来跟踪服务器
        /// </summary>
        public static string UserId = string.Empty;
        /// <summary>
        /// 服务器端口
        /// </summary>
        public static int SocketPort = 0;
        /// <summary>
        /// 服务器地址
        /// </summary>
        public static string SocketAddress = string.Empty;
        
        /// <summary>
        /// With AppName "martial" this is dataPath + "/martial".
        /// </summary>
        public static string FrameworkRoot
        {
            get
            {
                return Application.dataPath + "/" + AppName;
            }
        }

        /// <summary>
        /// 依赖文件名
        /// </summary>
        public static string YiLaiFileName = "YiLaiFiles";
        /// <summary>
        /// 材质目录
        /// </summary>
        public static string TexturesPath = "Textures/";
        /// <summary>
        /// These two end with a slash; the two below do not, so callers must add the separator.
        /// </summary>
        public static string AudiosPath = "Audios/";
        public static string ModelsPath = "Models/";
        public static string ScenesModelsPath = "ScenesModels";
        public static string FbxModelsPath = "FbxModels";

        /// <summary>
        /// 这个是json文件存贮的路径，最后会把这里的json文件打包成image到streamingassets文件夹下面
        /// </summary>
        public static string BundleJsonDataPath = Application.dataPath + "/Resources/Config/";
        /// <summary>
        /// streamingassets里面打包好的Json文件的路径地址
        /// </summary>
        public static string BundleJsonPath = Application.dataPath.ToLower() + "/StreamingAssets/json/";
        /// <summary>
        /// Built from Util.DataPath when AppConst is first used, and not recomputed afterwards.
        /// </summary>
        public static string JsonLoadPath = Util.DataPath + "json/";

        /// <summary>
        /// 二进制文件存贮的路径，最后会把这里的二进制文件打包成image到streamingassets文件夹下面
        /// </summary>
        public static string BundleTableDataPath = Application.dataPath + "/Resources/Config/Table/";
        /// <summary>
        /// Tables are built under the StreamingAssets json folder, but read at runtime from
        /// TablePath under Util.DataPath.
        /// </summary>
        public static string BuildTablePath = BundleJsonPath + "Tables/";
        public static string TablePath = JsonLoadPath + "Tables/";

        /// <summary>
        /// xml资源存贮的路径
        /// </summary>
        public static string BundleXmlDataPath = Application.dataPath + "/Resources/Xml/";
        /// <summary>
        /// Uses a lowercased dataPath, unlike BundleXmlDataPath, so the two can differ on
        /// case-sensitive file systems.
        /// </summary>
        public static string BundleXmlPath = Application.dataPath.ToLower() + "/StreamingAssets/xml/";
        public static string XmlLoadPath = Util.DataPath + "xml/";

        /// <summary>
        /// 临时Lua代码存放的路径
        /// </summary>
        public const string LuaTempDir = "Lua/";
        /// <summary>
        /// 时间调度器间隔
        /// </summary>
        public const int TimerInterval = 1;
        /// <summary>
        /// 游戏帧率
        /// </summary>
        public const int GameFrameRate = 35;
        /// <summary>
        /// AssetBundle打包扩展名
        /// </summary>
        public const string ExtName = ".unity3d";
    }

    /// <summary>
    /// Lua管理器名
    /// </summary>
    public class ManagerName
    {
    }
}
