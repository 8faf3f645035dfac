using System.IO;
using UnityEngine.SceneManagement;
using UnityEngine;
using LuaFramework;
using LuaInterface;

public class StartUpCommand : ControllerCommand {
    public StartUpCommand() {
    }

    public override void Execute(IMessage message) {
        // Ends here when the environment check fails.
        if (!Util.CheckEnvironment()) return;

        // The resource manager on "GameManager" fills its keep-list, then its callback starts Lua.
        GameObject.Find("GameManager").GetComponent<ResourceManager>().initialize(StartLua);
    }

    void StartLua() {
        // Lua: files come from the Lua bundles of the data root, the Wrap classes are registered, and the
        // entry script Main runs with its Main() function.
        LuaLoader loader = new LuaLoader();
        string luaPath = Util.DataPath + "lua/";
        if (Directory.Exists(luaPath)) {
            foreach (string bundle in Directory.GetFileSystemEntries(luaPath, "*" + AppConst.ExtName)) {
                loader.AddBundle("lua/" + Path.GetFileName(bundle));
            }
        }
        Util.luaState = new LuaState();
        LuaBinder.Bind(Util.luaState);
        if (loader.ReadFile("Main") != null) {
            Util.luaState.DoFile("Main");
            LuaFunction main = Util.luaState.GetFunction("Main");
            if (main != null) {
                main.Call();
                main.Dispose();
            }
        }
    }
}
