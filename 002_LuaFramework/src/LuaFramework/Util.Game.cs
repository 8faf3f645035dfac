using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Helpers of the fight, NPC and gift screens.
    /// </summary>
    public static partial class Util {
        /// <summary>
        /// Shows texture name of the Textures bundle bund (MyGlobel.LoadTexture) on
        /// the object's UITexture. A missing bundle or texture is logged and leaves the widget as it was.
        /// </summary>
        public static void SetUITexture(GameObject go, string bund, string name) {
            Texture texture = MyGlobel.LoadTexture(bund, name);
            if (texture == null) {
                Debug.LogWarning("Texture not found: " + bund + "/" + name);
                return;
            }
            go.GetComponent<UITexture>().mainTexture = texture;
        }

        /// <summary>
        /// Redeems a gift code. The redemption service is not part of this client (no address or message
        /// for it anywhere), so the request is logged and answers nothing.
        /// </summary>
        public static void gETlIBAO(string code) {
            Debug.Log("gETlIBAO " + code);
        }
    }
}
