/// <summary>
/// A pop-up text and the Lua function (luaName.luaFunName) that shows it.
/// </summary>
public class PopupSetData
{
    public string text;
    public string luaName;
    public string luaFunName;
}
