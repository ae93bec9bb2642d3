// Stand-in for the Bugly SDK: starting it prints the app id.
public static class BuglyAgent
{
	public static void InitWithAppId(string appId)
	{
		System.Console.WriteLine("Bugly started, app id " + appId);
	}
}
