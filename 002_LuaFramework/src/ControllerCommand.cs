using UnityEngine;

/// <summary>
/// 命令接口
/// </summary>
public class ControllerCommand : ICommandM {
    public ControllerCommand() {
    }

    /// <summary>
    /// 执行命令
    /// </summary>
    public virtual void Execute(IMessage message) {
    }
}
