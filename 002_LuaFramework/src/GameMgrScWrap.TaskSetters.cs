/*
 * Lets Lua scripts write to fields or properties of a GameMgrSc instance, with one static callback
 * per member. Each callback reads the target object from Lua stack slot 1 and the new value from
 * slot 2. It converts the value to bool or int depending on the member, assigns it, and returns 0,
 * so nothing is pushed back to Lua. No callback keeps state of its own; the only state touched is
 * the member on the object passed in, and the callbacks can be called in any order. Any failure
 * while reading, casting or assigning becomes a Lua error, with a nil-index message when slot 1
 * held no object.
 */
using System;
using LuaInterface;

public partial class GameMgrScWrap
{
	/// <summary>
	/// Setter for the boolean task_id4. The MonoPInvokeCallback attribute lets AOT platforms such
	/// as IL2CPP hand this static method to native Lua code as a LuaCSFunction. The method must
	/// therefore stay static, take the Lua state pointer and return an int count of results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id4(IntPtr L)
	{
		// Declared before the try so the catch can tell whether slot 1 was read into an object. It
		// stays null if ToObject throws or yields null.
		object o = null;

		// Every step that can fail sits inside the try, so a managed exception is turned into a
		// Lua error here instead of crossing the native callback boundary.
		try
		{
			// Slot 1 is the instance being written to and slot 2 is the new value; nothing past
			// slot 2 is ever read.
			o = ToLua.ToObject(L, 1);
			// A slot 1 value of some other type makes this cast throw InvalidCastException.
			// Because o is then non-null, Lua sees that exception's own message rather than the
			// nil-index text.
			GameMgrSc obj = (GameMgrSc)o;
			// The value is checked before the assignment, so a slot 2 that is not a boolean leaves
			// task_id4 unchanged. An absent slot 2 fails the same check.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// If o was null, an exception surfaces here at the latest, and the catch reports it as
			// indexing task_id4 on a nil value.
			obj.task_id4 = arg0;
			// Zero results are pushed, because an assignment from Lua expects nothing back.
			return 0;
		}
		catch (Exception e)
		{
			// Passes the exception to tolua together with the chosen message and returns whatever
			// that call returns. The nil-index text replaces e.Message only when no target object
			// was obtained, matching the wording Lua itself uses for indexing nil.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id4 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id5. It differs from the task_id4 setter only in the member written and the
	/// name quoted in the nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id5 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Keep the quoted name in step with the member assigned above, since it is the only
			// hint Lua gets about which member failed on a nil target.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id7(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id7 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id7 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id8. Only true and false pass the boolean check; numbers, strings and tables
	/// are rejected, not treated as truthy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id8(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id8 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id8 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id10. The value goes straight to the member with no range or repeat check,
	/// so writing the same value twice simply reassigns it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id10(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id10 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id10 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id11, which takes a number, unlike the boolean setters around it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id11(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 7.9 stores
			// 7 and -2.5 stores -2. Under Lua's usual conversion a numeric string such as "12" is
			// accepted as 12, while a boolean or nil in slot 2 fails the check before any
			// assignment.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id11 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id11 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id12, a boolean member again.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id12(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id12 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id12 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id13(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id13 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id13 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id14(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id14 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id14 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id15, boolean. Like every setter here, it resolves the target afresh from
	/// slot 1 on each call, so one callback can serve any number of GameMgrSc instances.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id15(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id15 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id15 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id16(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id16 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id16 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id17(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id17 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id17 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id18(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id18 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id18 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id19, boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id19(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id19 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id19 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id20(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id20 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id20 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id21(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id21 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id21 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id22(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id22 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id22 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id23, boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id23(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id23 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id23 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id24(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id24 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id24 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id25(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id25 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id25 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id26(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id26 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id26 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id27(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id27 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id27 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id28(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id28 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id28 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id29(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id29 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id29 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id30, an int member. It sits next to task_id30b (bool) and task_id30Zong
	/// (int), and each of the three is written through its own callback with no link between them
	/// in this code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id30(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// Truncating conversion as in the task_id11 setter: 30.0 stores 30 and 0.99 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id30 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id30 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id30b, which takes a boolean even though task_id30 just above takes a
	/// number. Passing 1 here fails the boolean check rather than being read as true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id30b(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id30b = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id30b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id30Zong, an int member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id30Zong(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// A fractional value loses its fraction before the store, for example 12.75 becomes
			// 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id30Zong = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id30Zong on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id31, boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id31(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id31 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id31 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id32(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id32 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id32 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id33(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id33 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id33 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id34(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id34 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id34 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id35(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id35 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id35 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id36, an int member among boolean neighbours. Scripts must pass a number
	/// here and a boolean to task_id35 and task_id37.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id36(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// Conversion example: 5.5 from Lua is stored as 5. A negative input such as -0.4
			// truncates to 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id36 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id36 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id37(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id37 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id37 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id38(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id38 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id38 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id39, an int member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id39(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// The double is truncated before assignment, so 100.999 stores 100.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id39 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id39 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id40(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id40 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id40 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id41(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id41 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id41 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id42(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id42 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id42 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id43, an int member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id43(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// Truncation toward zero again: -3.7 stores -3, not -4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id43 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id43 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id44(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id44 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id44 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id45(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id45 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id45 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id46(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id46 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id46 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id47(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id47 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id47 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id48(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id48 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id48 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id49, boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id49(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id49 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id49 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id50(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id50 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id50 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id51(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id51 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id51 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id54, an int member and the last of the task_id setters here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_task_id54(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// The check accepts any Lua number, and the cast drops the fraction, so 2.0 and 2.9
			// both store 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id54 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id54 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for add_mp, an int member written the same way as the int task_id members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_add_mp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// No clamping is applied here, so a negative number is stored as given after
			// truncation, for example -15.6 becomes -15.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.add_mp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// The nil-index message names add_mp, so a script that calls this with a nil target
			// sees that name in the Lua error.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index add_mp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for add_hp, an int member handled exactly like add_mp.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_add_hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// As with add_mp, 40.8 stores 40, and a non-number in slot 2 leaves add_hp untouched.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.add_hp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index add_hp on a nil value" : e.Message);
		}
	}
}
