using UnityEngine;

namespace AB_Tools.LoadFile {
    public class UsedABData {
        public int UsedIndex = 0;
        public AssetBundle mABCtrl = null;

        /// <summary>
        /// Drops one use. Only the last user also unloads assets loaded from the bundle.
        /// </summary>
        public void Clear() {
            if (UsedIndex <= 1) {
                if (mABCtrl != null)
                    mABCtrl.Unload(true);
                UsedIndex = 0;
            }
            else {
                if (mABCtrl != null)
                    mABCtrl.Unload(false);
                UsedIndex--;
            }
        }
    }
}
