// Base of the game's singleton managers; nothing calls a member of it.
namespace GameCore
{
	public class UnitySingleton<T> : UnityEngine.MonoBehaviour
	{
	}
}
