// Stand-in for the Unity engine, not the engine: only the types and members that the garage script uses.
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		// Unity shows this in its console; here it goes to standard output.
		public static void print(object message)
		{
			Console.WriteLine(message);
		}
	}

	public struct Vector2 { }
	public struct Touch { }
	public class Texture { }
	public class GUISkin { }
	public class GUIStyle { }
	public class AudioClip { }
}
