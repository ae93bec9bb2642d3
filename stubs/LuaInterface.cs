// Stand-in for tolua#'s runtime, on KeraLua's Lua 5.4. C# raises no Lua error: toluaL_exception
// returns it to the Lua wrappers that EndClass makes, and they raise it.
using System;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
	/// <summary>
	/// LuaState keeps a class's name, method table, getter table and setter table on the Lua stack
	/// from BeginClass until EndClass, so RegFunction and RegVar must come between them; the
	/// indexer wraps a C# object as userdata holding a GCHandle, which ToLua reads back.
	/// </summary>
	public delegate int LuaCSFunction(IntPtr L);

	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type) { }
	}

	public class LuaState
	{
		readonly Lua lua = new Lua();

		// The class name, its table, its getters, its setters.
		public void BeginClass(Type type, Type baseType)
		{
			lua.PushString(type.Name);
			lua.NewTable();
			lua.NewTable();
			lua.NewTable();
		}

		void Push(LuaCSFunction f)
		{
			LuaFunction g = f.Invoke;
			GCHandle.Alloc(g);
			lua.PushCFunction(g);
		}

		public void RegFunction(string name, LuaCSFunction f)
		{
			Push(f);
			lua.SetField(-4, name);
		}

		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
		{
			Push(get);
			lua.SetField(-3, name);
			Push(set);
			lua.SetField(-2, name);
		}

		public void EndClass()
		{
			lua.LoadString(@"local n, T, G, S = ...
for _, t in ipairs({T, G, S}) do
	for k, f in pairs(t) do
		t[k] = function(...) local r, m = f(...) if r == error then error(m, 2) end return r end
	end
end
T.__index = function(o, k) if G[k] then return G[k](o) end return rawget(T, k) end
T.__newindex = function(o, k, v) S[k](o, v) end
_G[n] = setmetatable(T, T)");
			lua.Insert(-5);
			lua.Call(4, 0);
		}

		public object this[string name]
		{
			set
			{
				Marshal.WriteIntPtr(lua.NewUserData(IntPtr.Size), GCHandle.ToIntPtr(GCHandle.Alloc(value)));
				lua.GetGlobal(value.GetType().Name);
				lua.SetMetaTable(-2);
				lua.SetGlobal(name);
			}
		}

		public void DoString(string chunk)
		{
			if (lua.DoString(chunk))
				throw new Exception(lua.ToString(-1, false));
		}
	}

	public static class ToLua
	{
		public static object ToObject(IntPtr L, int i)
		{
			Lua l = Lua.FromIntPtr(L);
			return l.Type(i) == LuaType.UserData ? GCHandle.FromIntPtr(Marshal.ReadIntPtr(l.ToUserData(i))).Target : null;
		}

		public static object CheckObject<T>(IntPtr L, int i) =>
			ToObject(L, i) is T o ? o : throw new Exception($"argument #{i} is not a {typeof(T).Name}");

		public static string CheckString(IntPtr L, int i) =>
			Lua.FromIntPtr(L).Type(i) == LuaType.String ? Lua.FromIntPtr(L).ToString(i, false) : throw new Exception($"argument #{i} is not a string");

		public static void CheckArgsCount(IntPtr L, int n)
		{
			if (Lua.FromIntPtr(L).GetTop() != n)
				throw new Exception($"{n} arguments expected");
		}

		public static int op_ToString(IntPtr L)
		{
			Lua.FromIntPtr(L).PushString(ToObject(L, 1)?.ToString());
			return 1;
		}
	}

	public static class LuaDLL
	{
		public static void lua_pushboolean(IntPtr L, bool b) => Lua.FromIntPtr(L).PushBoolean(b);

		public static void lua_pushstring(IntPtr L, string s) => Lua.FromIntPtr(L).PushString(s);

		public static int toluaL_exception(IntPtr L, Exception e)
		{
			Lua l = Lua.FromIntPtr(L);
			l.GetGlobal("error");
			l.PushString(e.Message);
			return 2;
		}
	}
}
