using UnityEngine;

/// <summary>
/// 业务逻辑处理
/// </summary>
public class ViewM : Base, IViewM {
    public ViewM() {
    }

    /// <summary>
    /// 处理消息
    /// </summary>
    public virtual void OnMessage(IMessage message) {
    }
}
