// Plain stand-in for Unity: transforms have no parents and no local axes.
using System.Collections;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine {
	public record struct Vector3(float x, float y, float z) {
		public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
	}

	public struct Quaternion { public Vector3 eulerAngles; }
	public record WaitUntil(Func<bool> predicate);
	public class GameObject { public Transform transform = new(); }

	public class Transform {
		public string name;
		public Vector3 position;
		public Quaternion localRotation;
		public List<Transform> children = new();
		/// <summary>
		/// In this stub, localPosition is the same field as position, unlike Unity, where it is
		/// relative to the parent.
		/// </summary>
		public ref Vector3 localPosition => ref position;

		public Transform FindChild(string name) => children.Find(child => child.name == name);
		public void Rotate(float x, float y, float z) => localRotation.eulerAngles -= new Vector3(-x, -y, -z);
		public void Translate(float x, float y, float z) => position -= new Vector3(-x, -y, -z);
	}

	public class MonoBehaviour {
		public Transform transform;
		IEnumerator coroutine;
		public void StartCoroutine(IEnumerator routine) => coroutine = routine;

		public void Frame(string message)
		{
			GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
			if (coroutine?.Current is not WaitUntil wait || wait.predicate())
				coroutine?.MoveNext();
		}
	}
}
