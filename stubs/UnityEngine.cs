// A plain stand-in for Unity, which does not run here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;

		/// <summary>
		/// The rotation argument is ignored in this stub, while Unity gives the clone that
		/// rotation.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation){
			GameObject o = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = new GameObject(o.name + "(Clone)");
			copy.components = o.components.Select(c => (Component)c.MemberwiseClone()).ToList();
			copy.components.ForEach(c => c.gameObject = copy);
			copy.transform.position = position;
			return original is Transform ? copy.transform : copy;
		}

		/// <summary>
		/// Removes the object from the scene at once, while Unity destroys it only after the
		/// current frame's updates.
		/// </summary>
		public static void Destroy(Object o){ GameObject.scene.Remove((GameObject)o); }
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new();
		static HashSet<Component> started = new();
		static HashSet<(Collider, Collider)> touching = new();
		public List<Component> components = new();

		public GameObject(string name){ this.name = name; scene.Add(this); AddComponent<Transform>(); }

		public Transform transform { get { return GetComponent<Transform>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public T GetComponent<T>(){ return components.OfType<T>().FirstOrDefault(); }
		public static GameObject Find(string name){ return scene.Find(g => g.name == name); }

		public T AddComponent<T>() where T : Component, new(){ T c = new T { gameObject = this }; components.Add(c); return c; }

		public static void Frame(){
			foreach (MonoBehaviour m in scene.ToList().SelectMany(g => g.components.OfType<MonoBehaviour>())){
				if (started.Add(m)) Call(m, "Start");
				Call(m, "Update");
			}
			var all = scene.SelectMany(g => g.components.OfType<Collider>());
			var now = all.SelectMany(a => all.Where(a.Overlaps).Select(b => (a, b))).ToHashSet();
			foreach (var (a, b) in now.Except(touching)){
				foreach (MonoBehaviour m in a.gameObject.components.OfType<MonoBehaviour>()){
					if (a.isTrigger || b.isTrigger) Call(m, "OnTriggerEnter", b); else Call(m, "OnCollisionEnter", new Collision());
				}
			}
			touching = now;
		}

		static void Call(object m, string method, params object[] args){ m.GetType().GetMethod(method)?.Invoke(m, args); }
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public T GetComponent<T>(){ return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component {}
	public class Collision {}
	public class Renderer : Component { public bool enabled; }
	public class GUIText : Component { public string text; }
	public class AudioClip : Object {}

	public class AudioSource : Component {
		public void PlayOneShot(AudioClip clip, float volume){ Console.WriteLine("sound: " + clip.name); }
	}

	public class Transform : Component {
		public Vector3 position, eulerAngles;
		public void Translate(Vector3 v){ position = position + v; }
		public void Rotate(float x, float y, float z){ eulerAngles = eulerAngles + new Vector3(x, y, z); }
	}

	public class Collider : Component {
		public bool isTrigger;
		public Vector3 center, size;

		internal bool Overlaps(Collider o){
			Vector3 p = transform.position + center, q = o.transform.position + o.center;
			return gameObject != o.gameObject && Math.Abs(p.x - q.x) * 2 < size.x + o.size.x && Math.Abs(p.y - q.y) * 2 < size.y + o.size.y;
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public static readonly Vector3 zero;
		public Vector3(float x, float y, float z){ this.x = x; this.y = y; this.z = z; }
		public float sqrMagnitude { get { return x * x + y * y + z * z; } }
		/// <summary>
		/// A zero vector becomes NaN here, whereas Unity sets it to zero.
		/// </summary>
		public void Normalize(){ this = this * (1 / MathF.Sqrt(sqrMagnitude)); }
		public static Vector3 operator *(Vector3 v, float f){ return new Vector3(v.x * f, v.y * f, v.z * f); }
		public static Vector3 operator +(Vector3 a, Vector3 b){ return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
	}

	public struct Quaternion { public static Quaternion identity; }

	public static class Mathf {
		public const float PI = MathF.PI;
		public static float Sin(float f){ return MathF.Sin(f); }
		public static float Cos(float f){ return MathF.Cos(f); }
	}

	public static class Input { public static Vector3 acceleration; }
	/// <summary>
	/// A fixed sixtieth of a second, while Unity's deltaTime is the measured length of the last
	/// frame.
	/// </summary>
	public static class Time { public const float deltaTime = 1 / 60f; }
}
