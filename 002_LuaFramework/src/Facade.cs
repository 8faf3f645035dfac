/*
 * Forwards command registration, removal and sending to the shared Controller, so every Facade
 * instance works on the same command table. SendMessageCommand wraps the name and body in a
 * Message first.
 */
using System;

/// <summary>
/// Base of AppFacade: registers, sends and removes commands through the Controller.
/// </summary>
public class Facade {
    protected IController m_controller;

    public Facade() {
        InitFramework();
    }

    protected virtual void InitFramework() {
        // The constructor calls this virtual method, so a controller already set by an override is
        // kept.
        if (m_controller != null) return;
        m_controller = Controller.Instance;
    }

    public virtual void RegisterCommand(string commandName, Type commandType) {
        m_controller.RegisterCommand(commandName, commandType);
    }

    public virtual void RemoveMultiCommand(params string[] commandName) {
        for (int i = 0; i < commandName.Length; i++) {
            m_controller.RemoveCommand(commandName[i]);
        }
    }

    public void SendMessageCommand(string message, object body) {
        m_controller.ExecuteCommand(new Message(message, body));
    }
}
