/// <summary>
/// Lets Lua scripts running in a ToLua LuaState create Game_01_D_Main_S_C instances and read or
/// write its 38 exposed members as if they were plain Lua fields. Register declares the class to
/// the state and binds a "New" constructor, a tostring handler, and one getter/setter pair per
/// member. Every accessor takes the same path: it fetches the object from Lua stack index 1, casts
/// it, reads or writes one member, and in setters stores the object back with SetBack. Any
/// exception becomes a Lua error, and its message names the member when no object could be taken
/// from index 1.
/// </summary>
public class Game_01_D_Main_S_CWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the registration scope for the type; each RegFunction and RegVar below
		// attaches to it until EndClass, so any new binding for this class has to be placed
		// between the two calls.
		L.BeginClass(typeof(Game_01_D_Main_S_C), null, null);
		// Lua code calls New() to get a fresh instance; arguments passed to it are ignored,
		// because _CreateGame_01_D_Main_S_C never reads the stack.
		L.RegFunction("New", _CreateGame_01_D_Main_S_C);
		// Routes tostring() and print on an instance to ToLua's shared op_ToString rather than to
		// a handler in this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar binds a Lua field name to a getter and a setter: reading obj.flag runs
		// get_flag, and assigning obj.flag = v runs set_flag. The string is the name Lua scripts
		// must use, and renaming it breaks every script that relies on the old name.
		L.RegVar("flag", get_flag, set_flag);
		L.RegVar("theId", get_theId, set_theId);
		L.RegVar("gold", get_gold, set_gold);
		L.RegVar("crystal", get_crystal, set_crystal);
		L.RegVar("diamond", get_diamond, set_diamond);
		L.RegVar("currentTitle", get_currentTitle, set_currentTitle);
		L.RegVar("level", get_level, set_level);
		L.RegVar("zhiYeId", get_zhiYeId, set_zhiYeId);
		// TheStr01 through TheStr15 all carry strings: their getters push with lua_pushstring and
		// their setters read with ToLua.CheckString.
		L.RegVar("TheStr01", get_TheStr01, set_TheStr01);
		L.RegVar("TheStr02", get_TheStr02, set_TheStr02);
		L.RegVar("TheStr03", get_TheStr03, set_TheStr03);
		L.RegVar("TheStr04", get_TheStr04, set_TheStr04);
		L.RegVar("TheStr05", get_TheStr05, set_TheStr05);
		L.RegVar("TheStr06", get_TheStr06, set_TheStr06);
		L.RegVar("TheStr07", get_TheStr07, set_TheStr07);
		L.RegVar("TheStr08", get_TheStr08, set_TheStr08);
		L.RegVar("TheStr09", get_TheStr09, set_TheStr09);
		L.RegVar("TheStr10", get_TheStr10, set_TheStr10);
		L.RegVar("TheStr11", get_TheStr11, set_TheStr11);
		L.RegVar("TheStr12", get_TheStr12, set_TheStr12);
		L.RegVar("TheStr13", get_TheStr13, set_TheStr13);
		L.RegVar("TheStr14", get_TheStr14, set_TheStr14);
		L.RegVar("TheStr15", get_TheStr15, set_TheStr15);
		// TheData01 through TheData15 all carry ints: their getters push with lua_pushinteger and
		// their setters read through luaL_checknumber with an int cast.
		L.RegVar("TheData01", get_TheData01, set_TheData01);
		L.RegVar("TheData02", get_TheData02, set_TheData02);
		L.RegVar("TheData03", get_TheData03, set_TheData03);
		L.RegVar("TheData04", get_TheData04, set_TheData04);
		L.RegVar("TheData05", get_TheData05, set_TheData05);
		L.RegVar("TheData06", get_TheData06, set_TheData06);
		L.RegVar("TheData07", get_TheData07, set_TheData07);
		L.RegVar("TheData08", get_TheData08, set_TheData08);
		L.RegVar("TheData09", get_TheData09, set_TheData09);
		L.RegVar("TheData10", get_TheData10, set_TheData10);
		L.RegVar("TheData11", get_TheData11, set_TheData11);
		L.RegVar("TheData12", get_TheData12, set_TheData12);
		L.RegVar("TheData13", get_TheData13, set_TheData13);
		L.RegVar("TheData14", get_TheData14, set_TheData14);
		L.RegVar("TheData15", get_TheData15, set_TheData15);
		// Closes the scope that BeginClass opened, so any further member of this class has to be
		// registered above this line.
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's New: builds an instance with the parameterless constructor, pushes it with
	/// PushValue and returns 1, the count of results left on the stack. The MonoPInvokeCallback
	/// attribute, used on every callback here, marks the static method so it can be handed to
	/// native Lua as a LuaCSFunction on platforms without runtime code generation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_01_D_Main_S_C(System.IntPtr L)
	{
		LuaInterface.ToLua.PushValue(L, new Game_01_D_Main_S_C());
		return 1;
	}

	/// <summary>
	/// Getter for flag, a short. Lua calls it with the instance at stack index 1, and the return
	/// value 1 tells Lua that one result was pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_flag(System.IntPtr L)
	{
		// Declared before the try so the catch can tell whether ToObject produced anything: null
		// picks the nil-index message, while anything else reports the exception's own message.
		object obj = null;

		try
		{
			// ToObject reads index 1 without checking its type; a value of another type gets
			// through here and fails on the cast below with an InvalidCastException, which the
			// catch reports through e.Message.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// If obj is null, the cast or the member read throws, and because obj is still null
			// the catch reports "attempt to index flag on a nil value", the same wording Lua uses
			// for indexing nil.
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			short ret = o.flag;
			// Pushed as a Lua number rather than an integer. Every short fits exactly, so a value
			// such as -32768 reads back unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error carrying the chosen
			// message, and its int result is passed straight back as this callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index flag on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for theId, a string pushed with lua_pushstring; the stack use and the nil-versus-cast
	/// error split are the same as in get_flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_theId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.theId;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index theId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for gold, an int pushed with lua_pushinteger, so Lua receives an integer (1500 reads
	/// back as 1500, not 1500.0). Errors are handled as in get_flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_gold(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.gold;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gold on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for crystal: takes the instance from index 1, pushes the int member as a Lua integer
	/// and reports one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_crystal(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.crystal;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index crystal on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for diamond, built like get_gold; a nil receiver yields "attempt to index diamond on
	/// a nil value".
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_diamond(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.diamond;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index diamond on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for currentTitle, an int pushed with lua_pushinteger; a receiver of the wrong type
	/// surfaces the cast exception's message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentTitle(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.currentTitle;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index currentTitle on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for level: one int result pushed as a Lua integer, with error reporting as in the
	/// other getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_level(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.level;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index level on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for zhiYeId, an int member read from the instance at index 1 and pushed with
	/// lua_pushinteger.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_zhiYeId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.zhiYeId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zhiYeId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First of fifteen string getters whose bodies differ only in the member they read; each
	/// pushes that member's value with lua_pushstring and returns 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr01(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr01;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr01 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr02 from the instance at index 1; a nil receiver gives the nil-value message
	/// naming TheStr02.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr02(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr02;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr02 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr03 and pushes it as a Lua string, reporting one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr03(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr03;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr03 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr04; as in every getter here, a wrong-typed receiver reports the cast exception's
	/// message rather than the nil text.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr04(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr04;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr04 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr05 and pushes it with lua_pushstring.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr05(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr05;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr05 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr06; the error message names TheStr06 when index 1 yields no object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr06(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr06;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr06 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr07 and returns 1 after pushing the string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr07(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr07;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr07 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr08 from the receiver at stack index 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr08(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr08;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr08 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr09 and pushes it as a Lua string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr09(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr09;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr09 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr10; a nil receiver gives "attempt to index TheStr10 on a nil value".
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr10(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr10;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr10 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr11 and reports one result to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr11(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr11;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr11 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr12 and pushes it with lua_pushstring.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr12(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr12;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr12 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr13 from the instance at index 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr13(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr13;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr13 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr14; errors follow the same nil-versus-exception split.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr14(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr14;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr14 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheStr15, the last of the string getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStr15(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string ret = o.TheStr15;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr15 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First of fifteen int getters that differ only in the member read; each pushes its value with
	/// lua_pushinteger, so 42 arrives in Lua as the integer 42.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData01(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData01;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData01 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData02 and pushes it as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData02(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData02;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData02 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData03 from the receiver at index 1 and returns one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData03(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData03;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData03 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData04; a nil receiver gives the nil-value message naming TheData04.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData04(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData04;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData04 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData05 and pushes it with lua_pushinteger.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData05(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData05;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData05 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData06; a wrong-typed receiver reports the cast exception's message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData06(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData06;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData06 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData07 and returns 1 after the push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData07(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData07;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData07 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData08 from the instance at stack index 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData08(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData08;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData08 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData09 and pushes it as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData09(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData09;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData09 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData10; errors are reported as in get_flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData10(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData10;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData10 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData11 and returns one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData11(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData11;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData11 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData12 and pushes it with lua_pushinteger.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData12(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData12;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData12 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData13 from the receiver at index 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData13(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData13;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData13 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData14; a nil receiver gives "attempt to index TheData14 on a nil value".
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData14(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData14;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData14 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads TheData15, the last of the int getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheData15(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int ret = o.TheData15;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData15 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for flag. Lua passes the instance at index 1 and the new value at index 2, and the
	/// method returns 0 because an assignment yields no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_flag(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			// luaL_checknumber rejects a non-numeric value at index 2. The double is then cast to
			// short, dropping any fraction toward zero, so 12.9 stores 12 and -12.9 stores -12.
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.flag = arg0;
			// If the type is a value type, o is an unboxed copy and the assignment above changed
			// only that copy; SetBack writes o back into the Lua value at index 1 so the change is
			// kept.
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			// Uses the same split as the getters: a nil receiver gets the nil-value text, while a
			// bad value at index 2 with a valid receiver reports the exception's own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index flag on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for theId: reads index 2 as a string, assigns it, then stores the object back with
	/// SetBack like every setter here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_theId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			// If this read throws, obj is already set, so the catch reports e.Message rather than
			// the nil-value text.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.theId = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index theId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for gold: the value at index 2 must be numeric and is cast to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_gold(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			// The int cast truncates toward zero, so 99.99 stores 99 and -0.5 stores 0.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.gold = arg0;
			// Written back so that the new gold is kept even when o is a copy of the Lua-side
			// value.
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gold on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for crystal: checks that index 2 is numeric, truncates it to int, assigns it and
	/// writes the object back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_crystal(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.crystal = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index crystal on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for diamond, built like set_gold; 250.7 from Lua stores 250.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_diamond(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.diamond = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index diamond on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for currentTitle: numeric check, int cast, assignment, then SetBack on index 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentTitle(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.currentTitle = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index currentTitle on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for level; a nil receiver reports "attempt to index level on a nil value" before any
	/// value is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_level(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.level = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index level on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for zhiYeId: the value at index 2 is truncated to int before it is stored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_zhiYeId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.zhiYeId = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zhiYeId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First of fifteen string setters that differ only in the member written; each reads index 2
	/// with CheckString, assigns it and calls SetBack before returning 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr01(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr01 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr01 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr02 from the string at index 2, then stores the object back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr02(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr02 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr02 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr03; a nil receiver gives the nil-value message naming TheStr03.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr03(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr03 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr03 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr04 and returns no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr04(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr04 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr04 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr05 from the string at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr05(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr05 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr05 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr06; SetBack keeps the change on the Lua-side value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr06(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr06 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr06 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr07; a failing read of index 2 reports the exception's message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr07(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr07 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr07 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr08 and returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr08(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr08 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr08 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr09 from the string argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr09(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr09 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr09 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr10, then calls SetBack on index 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr10(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr10 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr10 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr11; a nil receiver gives "attempt to index TheStr11 on a nil value".
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr11(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr11 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr11 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr12 and returns no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr12(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr12 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr12 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr13 from the string at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr13(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr13 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr13 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr14, then stores the object back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr14(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr14 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr14 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheStr15, the last of the string setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStr15(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.TheStr15 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheStr15 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First of fifteen int setters that differ only in the member written; each truncates the
	/// number at index 2 to int (8.6 becomes 8), assigns it, calls SetBack and returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData01(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData01 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData01 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData02 from the number at index 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData02(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData02 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData02 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData03; a nil receiver gives the nil-value message naming TheData03.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData03(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData03 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData03 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData04, then stores the object back with SetBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData04(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData04 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData04 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData05; a non-numeric value at index 2 is rejected.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData05(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData05 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData05 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData06 and returns no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData06(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData06 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData06 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData07 after the int cast, so -3.9 stores -3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData07(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData07 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData07 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData08, then calls SetBack on index 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData08(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData08 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData08 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData09 from the number argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData09(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData09 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData09 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData10; errors follow the same nil-versus-exception split.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData10(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData10 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData10 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData11 and returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData11(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData11 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData11 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData12, truncated toward zero.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData12(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData12 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData12 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData13, then stores the object back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData13(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData13 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData13 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData14; a nil receiver gives "attempt to index TheData14 on a nil value".
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData14(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData14 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData14 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes TheData15, the last of the int setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheData15(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game_01_D_Main_S_C o = (Game_01_D_Main_S_C)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.TheData15 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TheData15 on a nil value" : e.Message);
		}
	}
}
