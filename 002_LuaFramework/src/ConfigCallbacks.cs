/// <summary>
/// Callback signatures that receive a config name and an error flag.
/// </summary>
public delegate void ReadConfigComplete(string configName, bool isErro);

public delegate void XmlLoadCallBack(string configName, bool isErro);
