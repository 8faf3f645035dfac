using UnityEngine.SceneManagement;
using UnityEngine;
using LuaFramework;

public class StartUpCommand : ControllerCommand {
    public StartUpCommand() {
    }

    public override void Execute(IMessage message) {
        // Ends here when the environment check fails.
        if (!Util.CheckEnvironment()) return;
    }
}
