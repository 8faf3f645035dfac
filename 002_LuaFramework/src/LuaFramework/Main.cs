/*
 * Startup component. Awake chooses remote or local resource settings from the static NWnetOpen
 * flag. Start adds input handling, optionally builds the debug console, then starts the framework
 * through AppFacade.
 */
using UnityEngine;

namespace LuaFramework {
    public class Main : MonoBehaviour {

        public bool DebugStart = true;
        public bool DebugSceen = true;


        /// <summary>
        /// Static and initialized true, so Awake takes the first branch and turns UpdateMode on.
        /// </summary>
        static bool NWnetOpen = true;//默认打开的是服务器资源

        void Awake() {

            // AppPrefix was first computed during static initialization; recomputing it here keeps
            // it in step if AppName changed before Awake.
            AppConst.AppPrefix = AppConst.AppName + "_";

            if (NWnetOpen)
            {
                AppConst.UpdateMode = true;
                AppConst.WebUrl = "http://203.0.113.10/GameRes/";
            }
            else
            {
                AppConst.UpdateMode = false;
                AppConst.WebUrl = "http://localhost:6688/";
            }
        }
        void Start() {
            gameObject.AddComponent<InputControl>();//输入控制

            if (DebugStart) {
                GameObject debug = Resources.Load("Prefabs/ConsolePanel") as GameObject;
                GameObject ConsolePanel = GameObject.Instantiate(debug);
                ConsolePanel.name = "ConsolePanel";
                // Needs the ConsolePanel prefab under Resources and an object named Camera; if
                // either is missing, this code throws.
                ConsolePanel.transform.parent = GameObject.Find("Camera").transform;
                // Setting parent keeps the world scale, so the local scale is set back to 1
                // afterwards.
                ConsolePanel.transform.localScale = new Vector3(1, 1, 1);

                if (DebugSceen)
                {
                    ConsolePanel.transform.FindChild("BG").gameObject.SetActive(true);
                }
                else
                {
                    ConsolePanel.transform.FindChild("BG").gameObject.SetActive(false);
                }
            }
            AppFacade.Instance.StartUp();   // starts the MVC framework and Lua
        }
    }
}
