// Stand-in for Unity's Application: data paths (stand-in setters), platform, network reachability, quit flag,
// log callbacks.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13
    }

    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        const RuntimePlatform DefaultPlatform = RuntimePlatform.LinuxPlayer;
        static string dataRoot, persistentRoot;
        static RuntimePlatform currentPlatform = DefaultPlatform;

        public static event LogCallback logMessageReceived;

        /// <summary>The data root (the repo's gamedata/). Until SetDataRoot is called: the nearest "gamedata" folder
        /// above the program or the working directory.</summary>
        public static string dataPath
        {
            get { return dataRoot ?? (dataRoot = Clean(FindGameData())); }
        }

        public static string streamingAssetsPath { get { return dataPath + "/StreamingAssets"; } }

        public static string persistentDataPath
        {
            get
            {
                if (persistentRoot == null) persistentRoot = Clean(Path.Combine(Path.GetTempPath(), "game-persistent"));
                Directory.CreateDirectory(persistentRoot);
                return persistentRoot;
            }
        }

        public static string temporaryCachePath
        {
            get
            {
                string p = Clean(Path.Combine(Path.GetTempPath(), "game-cache"));
                Directory.CreateDirectory(p);
                return p;
            }
        }

        /// <summary>Stand-in only: points dataPath at a folder.</summary>
        public static void SetDataRoot(string path) { dataRoot = Clean(Path.GetFullPath(path)); }

        /// <summary>Stand-in only: points persistentDataPath at a folder (PlayerPrefs reload from there).</summary>
        public static void SetPersistentDataPath(string path) { persistentRoot = Clean(Path.GetFullPath(path)); }

        public static RuntimePlatform platform { get { return currentPlatform; } }

        /// <summary>Stand-in only: the platform the game believes it runs on.</summary>
        public static void SetPlatform(RuntimePlatform value) { currentPlatform = value; }

        public static int targetFrameRate { get; set; } = -1;

        /// <summary>Stand-in only: set by Quit(); the host stops its loop on it. FrameLoop.Reset clears it.</summary>
        public static bool QuitRequested { get; private set; }

        public static void Quit()
        {
            Console.WriteLine("Application.Quit()");
            QuitRequested = true;
        }

        internal static void Reset()
        {
            QuitRequested = false;
            currentPlatform = DefaultPlatform;
            reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        }

        internal static void Raise(string condition, string trace, LogType type)
        {
            LogCallback h = logMessageReceived;
            if (h == null) return;
            try { h(condition, trace, type); }
            catch (Exception e) { Console.WriteLine("Exception in a log callback: " + e); }
        }

        static NetworkReachability reachability = NetworkReachability.ReachableViaLocalAreaNetwork;

        /// <summary>How the device reaches the network; a desktop on a LAN until the host or a test says otherwise.</summary>
        public static NetworkReachability internetReachability { get { return reachability; } }

        /// <summary>Stand-in only: the network the game believes it is on.</summary>
        public static void SetInternetReachability(NetworkReachability value) { reachability = value; }

        static string Clean(string p) { return p.Replace('\\', '/').TrimEnd('/'); }

        static string FindGameData()
        {
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    string candidate = Path.Combine(d.FullName, "gamedata");
                    if (Directory.Exists(candidate)) return candidate;
                }
            return Path.Combine(Directory.GetCurrentDirectory(), "gamedata");
        }
    }
}
