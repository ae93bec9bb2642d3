// Stand-in for the Unity engine: the two classes that the code names, empty.
namespace UnityEngine
{
	public class Object
	{
	}

	public class MonoBehaviour : Object
	{
	}
}
