/// <summary>
/// Exposes BuglyManager to Lua through the ToLua binding layer. Register declares the class under
/// its singleton base and maps Lua names, including __eq and the appId property, to the static
/// callbacks below. Each callback reads arguments from the Lua stack and returns how many values it
/// pushed. Exceptions become Lua errors.
/// </summary>
public class GameLogic_BuglyManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameLogic.BuglyManager), typeof(GameCore.UnitySingleton<GameLogic.BuglyManager>));
		L.RegFunction("SetAppId", SetAppId);
		L.RegFunction("Init", Init);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("appId", get_appId, set_appId);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAppId(System.IntPtr L)
	{
		try
		{
			// Lua method-call syntax puts the instance at index 1, so two arguments means self
			// plus the app id string.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameLogic.BuglyManager obj = (GameLogic.BuglyManager)LuaInterface.ToLua.CheckObject<GameLogic.BuglyManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SetAppId(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.BuglyManager obj = (GameLogic.BuglyManager)LuaInterface.ToLua.CheckObject<GameLogic.BuglyManager>(L, 1);
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject converts without type checks, so nil compares through UnityEngine.Object
			// equality, where destroyed objects equal null.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_appId(System.IntPtr L)
	{
		try
		{
			// appId is static, so any instance on the stack is ignored.
			LuaInterface.LuaDLL.lua_pushstring(L, GameLogic.BuglyManager.appId);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_appId(System.IntPtr L)
	{
		try
		{
			// Index 1 holds the object being assigned to, so the value sits at index 2.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			GameLogic.BuglyManager.appId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
