// Stand-in for the UnityEngine types that the wrap names.
namespace UnityEngine
{
	public struct Vector2;
}

namespace UnityEngine.Events
{
	public class UnityEvent<T0>;
}

namespace UnityEngine.UI
{
	public class ScrollRect
	{
		public class ScrollRectEvent : Events.UnityEvent<Vector2>;
	}
}
