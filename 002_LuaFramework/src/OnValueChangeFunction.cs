/*
 * onChange calls the assigned Lua function if one is set.
 */
using UnityEngine;
using LuaInterface;

public class OnValueChangeFunction : MonoBehaviour {

	public LuaFunction luaFunction;
	public void onChange()
	{
		if(luaFunction != null)
		{
			luaFunction.Call();
		}
	}
}
