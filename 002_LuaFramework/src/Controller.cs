/*
 * Routes named messages. ExecuteCommand looks up the command type registered for the message's
 * name, creates a fresh instance of it through reflection and runs it. It then forwards the same
 * message to each view whose name list contains that name. Both maps live on one lazily created
 * shared instance, so any registration made anywhere is seen by every sender.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Maps a message name to its command type and to the views that listen for it.
/// </summary>
public class Controller : IController {
    private static Controller _instance;
    private readonly Dictionary<string, Type> mCommandMap = new Dictionary<string, Type>();
    private readonly Dictionary<IViewM, List<string>> mViewCmdMap = new Dictionary<IViewM, List<string>>();

    public static Controller Instance {
        get {
            if (_instance == null) {
                _instance = new Controller();
            }
            return _instance;
        }
    }

    public void RegisterCommand(string commandName, Type commandType) {
        // Assigning through the indexer means registering a name again replaces the earlier type
        // instead of throwing.
        mCommandMap[commandName] = commandType;
    }

    public void RegisterViewCommand(IViewM view, string[] commandNames) {
        List<string> names;
        if (!mViewCmdMap.TryGetValue(view, out names)) {
            names = new List<string>();
            mViewCmdMap.Add(view, names);
        }
        foreach (string name in commandNames) {
            // Duplicate names are skipped, so a view gets a given message once even when it
            // registers the same name twice.
            if (!names.Contains(name)) names.Add(name);
        }
    }

    /// <summary>
    /// Runs a new instance of the command registered for the message, then tells the views listening for it.
    /// </summary>
    public void ExecuteCommand(IMessage note) {
        Type commandType;
        if (mCommandMap.TryGetValue(note.Name, out commandType)) {
            // The type needs a public parameterless constructor and must implement ICommandM, or
            // creation or the cast throws.
            ICommandM commandObj = (ICommandM)Activator.CreateInstance(commandType);
            commandObj.Execute(note);
        }
        // This loop walks a copy, so a view's OnMessage may register or remove views without
        // breaking the enumeration.
        foreach (KeyValuePair<IViewM, List<string>> de in new List<KeyValuePair<IViewM, List<string>>>(mViewCmdMap)) {
            if (de.Value.Contains(note.Name)) {
                de.Key.OnMessage(note);
            }
        }
    }

    public void RemoveCommand(string commandName) {
        mCommandMap.Remove(commandName);
    }

    public void RemoveViewCommand(IViewM view, string[] commandNames) {
        List<string> names;
        if (!mViewCmdMap.TryGetValue(view, out names)) return;
        foreach (string name in commandNames) {
            names.Remove(name);
        }
        // A view that no longer listens for anything is dropped from the map entirely.
        if (names.Count == 0) mViewCmdMap.Remove(view);
    }

    public bool HasCommand(string commandName) {
        return mCommandMap.ContainsKey(commandName);
    }
}
