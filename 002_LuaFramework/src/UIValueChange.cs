/*
 * Forwards every change of an NGUI input field to the Lua side through Util.CallMethod, passing
 * caller so a single handler can tell the inputs apart.
 */
using UnityEngine;
using LuaFramework;

public class UIValueChange : MonoBehaviour
{
    public int caller = 0;

    public UIInput theInput;

	//// Use this for initialization
	void Start()
	{
        EventDelegate theE = new EventDelegate();
        theE.target = this;
        theE.methodName = "ValueChange";
        theInput.onChange.Add(theE);
	}

    void ValueChange()
    {
        Util.CallMethod("Game", "UIValueChange", new object[] { caller });
    }
}
