using System;
using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// The server connections (SocketHelper), reconnecting, time stamps and the head image upload.
    /// </summary>
    public static partial class Util {
        /// <summary>
        /// The login server (ConnectSever opens it) and the game server connections.
        /// </summary>
        public static SocketHelper loginSever;
        public static SocketHelper gameSever;

        /// <summary>
        /// True from StartConnect until a connection's connect comes back (SocketHelper clears it).
        /// </summary>
        public static bool NotCallBack;

        public static void StartConnect() {
            NotCallBack = true;
        }

        /// <summary>
        /// Connects to the game server again, at the current connection's address; the old one is closed.
        /// </summary>
        public static void ConnectGameseverX() {
            SocketHelper old = gameSever;
            gameSever = SocketHelper.GetInstance(old.ip, old.port);
            gameSever.socketType = IpEnum.GameSever;
            old.Closed();
        }

        /// <summary>
        /// Seconds since 1970-01-01 (UTC).
        /// </summary>
        public static int GetTimeStamp_Now() {
            return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        public static void CloseGame() {
            Application.Quit();
        }

        /// <summary>
        /// Asks the device (the Android activity) to pick a new head image; it answers with the picked file's
        /// name through TestImageView's message.
        /// </summary>
        public static void ChangeGameHead(int type) {
            new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity").Call("ChangeGameHead", type);
        }

        /// <summary>
        /// Hands the uploaded head image's name to Lua (Game.UpHeadTosever), which tells the server.
        /// </summary>
        public static void UpHeadTosever(string upname, int type) {
            CallMethod("Game", "UpHeadTosever", upname, type);
        }
    }
}
