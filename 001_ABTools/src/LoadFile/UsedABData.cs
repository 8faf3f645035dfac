using UnityEngine;

namespace AB_Tools.LoadFile {
    public class UsedABData {
        public int UsedIndex = 0;
        public AssetBundle mABCtrl = null;

        /// <summary>
        /// Drops one use. The last user unloads the bundle with the assets loaded from it; the others
        /// leave it loaded for the users that remain.
        /// </summary>
        public void Clear() {
            if (UsedIndex <= 1) {
                if (mABCtrl != null)
                    mABCtrl.Unload(true);
                UsedIndex = 0;
            }
            else {
                UsedIndex--;
            }
        }
    }
}
