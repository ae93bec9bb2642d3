// The game's manager that starts Bugly crash reporting.
namespace GameLogic
{
	public class BuglyManager : GameCore.UnitySingleton<BuglyManager>
	{
		public static string appId;

		public void SetAppId(string id)
		{
			appId = id;
		}

		public void Init()
		{
			BuglyAgent.InitWithAppId(appId);
		}
	}
}
