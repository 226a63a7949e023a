// Stand-in for Unity's engine (UnityEngine): Camera, colliders, audio and the script attributes.
using System;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		// Viewport in screen fractions.
		public Rect rect = new Rect(0, 0, 1, 1);

		// An orthographic UI camera of size 1 at the origin: the viewport's height spans 2 world units.
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float w = Screen.width * rect.width, h = Screen.height * rect.height;
			float u = 2f / h;
			return new Vector3((p.x - Screen.width * rect.x - w / 2) * u, (p.y - Screen.height * rect.y - h / 2) * u, p.z);
		}
	}

	public abstract class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;
	}

	public class AudioClip : Object { }

	// No sound device here: playing is a no-op, the state is kept.
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool mute;
		public bool loop;
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class RangeAttribute : Attribute
	{
		public readonly float min, max;
		public RangeAttribute(float min, float max) { this.min = min; this.max = max; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }
}
