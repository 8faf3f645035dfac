using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// The device side: which network the phone is on.
    /// </summary>
    public static partial class Util {
        /// <summary>
        /// 1 on the mobile data network, 2 on Wi-Fi (local network), 0 with no network.
        /// </summary>
        public static int getGameNet() {
            switch (Application.internetReachability) {
                case NetworkReachability.ReachableViaCarrierDataNetwork: return 1;
                case NetworkReachability.ReachableViaLocalAreaNetwork: return 2;
                default: return 0;
            }
        }
    }
}
