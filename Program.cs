// Runs the Lua script named by the first argument with the ScrollRect event wrap registered.
var state = new LuaInterface.LuaState();
UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(state);
if (state.DoFile(args[0]))
{
	throw new System.Exception(state.ToString(-1));
}
