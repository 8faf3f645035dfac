using System.Collections.Generic;

/// <summary>
/// An xml element to save: the file path and its child nodes by name, in the order added.
/// </summary>
public class XmlCreatEl
{
    public string path;
    public Dictionary<string, string> rootNode = new Dictionary<string, string>();
}
