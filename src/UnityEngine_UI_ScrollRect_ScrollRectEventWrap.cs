/*
 * Exposes the ScrollRectEvent type to Lua through ToLua: Register declares the class with its
 * UnityEvent<Vector2> base and binds New and string conversion, and New builds an instance on the
 * Lua stack.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_ScrollRect_ScrollRectEventWrap
{
	static LuaInterface.LuaCSFunction fnb = null;
	static LuaInterface.LuaCSFunction fnc = null;

	public UnityEngine_UI_ScrollRect_ScrollRectEventWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.ScrollRect.ScrollRectEvent), typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>), null);
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_UI_ScrollRect_ScrollRectEvent));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}



	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_UI_ScrollRect_ScrollRectEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts only a call with no arguments; any other argument count raises a Lua
			// error.
			if (count == 0)
			{
				LuaInterface.ToLua.PushObject(L, new UnityEngine.UI.ScrollRect.ScrollRectEvent());
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.UI.ScrollRect.ScrollRectEvent.New");
			}
		}
		catch(Exception e)
		{
			// Exceptions from construction are turned into Lua errors rather than escaping the
			// native callback.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
