/*
 * Notification object with a fixed name plus a body and a type that can be changed after
 * construction; the shorter constructors set the missing values to null.
 */
using System;

public class Message : IMessage {
    private string m_name;
    private string m_type;
    private object m_body;

    public Message(string name) : this(name, null, null) {
    }
    public Message(string name, object body) : this(name, body, null) {
    }
    public Message(string name, object body, string type) {
        m_name = name;
        m_body = body;
        m_type = type;
    }

    /// <summary>
    /// Example: new Message("StartUp") gives Name StartUp, and Body and Type each print as null on
    /// their own line.
    /// </summary>
    public override string ToString() {
        string msg = "Notification Name: " + Name;
        msg += "\nBody:" + ((Body == null) ? "null" : Body.ToString());
        msg += "\nType:" + ((Type == null) ? "null" : Type);
        return msg;
    }

    public virtual string Name {
        get { return m_name; }
    }

    public virtual object Body {
        get { return m_body; }
        set { m_body = value; }
    }

    public virtual string Type {
        get { return m_type; }
        set { m_type = value; }
    }

}
