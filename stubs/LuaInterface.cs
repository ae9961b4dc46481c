// Stand-in for the LuaInterface runtime, on KeraLua's Lua.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface;

/// <summary>
/// Imitates the LuaInterface binding calls on KeraLua: RegFunction wraps each function so that the
/// error function and message that luaL_throw returns are raised inside Lua.
/// </summary>
public delegate int LuaCSFunction(IntPtr L);

public class MonoPInvokeCallbackAttribute(Type type) : Attribute;

public class LuaState : Lua
{
	List<LuaFunction> functions = new();

	public void BeginClass(Type type, Type baseType, string name)
	{
		NewMetaTable(type.FullName);
		PushCopy(-1);
		SetGlobal(name ?? type.Name);
	}

	public void RegFunction(string name, LuaCSFunction function)
	{
		functions.Add(function.Invoke);
		// Lua keeps only a pointer to the function; a Lua error raised in C# would jump over .NET frames.
		LoadString("local f=... return function(...) local r=table.pack(f(...)) if r[1]==error then error(r[2],0) end return table.unpack(r,1,r.n) end");
		PushCFunction(functions[^1]);
		Call(1, 1);
		SetField(-2, name);
	}

	public void EndClass() => Pop(1);
}

public static class LuaDLL
{
	public static int lua_gettop(IntPtr L) => Lua.FromIntPtr(L).GetTop();

	public static int luaL_throw(IntPtr L, string message)
	{
		Lua state = Lua.FromIntPtr(L);
		state.GetGlobal("error");
		state.PushString(message);
		return 2;
	}

	public static int toluaL_exception(IntPtr L, Exception e, object o) => luaL_throw(L, e.Message);
}

public static class ToLua
{
	static Dictionary<IntPtr, object> objects = new();

	public static void PushObject(IntPtr L, object obj)
	{
		Lua state = Lua.FromIntPtr(L);
		objects[state.NewUserData(1)] = obj;
		state.SetMetaTable(obj.GetType().FullName);
	}

	public static int op_ToString(IntPtr L)
	{
		Lua state = Lua.FromIntPtr(L);
		state.PushString(objects[state.ToUserData(1)].ToString());
		return 1;
	}
}
