// The start, doing Unity's part: binds a BuglyManager as Lua's manager, then runs args[0].
LuaInterface.LuaState lua = new LuaInterface.LuaState();
GameLogic_BuglyManagerWrap.Register(lua);
lua["manager"] = new GameLogic.BuglyManager();
lua.DoString(args[0]);
