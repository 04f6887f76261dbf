// Plain stand-in for the Unity engine: the objects and components that the scripts of src/ use,
// written from how they call them. No rendering, physics or animation is done: a renderer is only
// shown or hidden, and an animation only remembers the clip that plays.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class GameObject {
		public string name;
		public string tag = "Untagged";
		public readonly Transform transform;
		public readonly Renderer renderer;
		public readonly Collider collider;
		public readonly Animation animation;
		internal readonly List<MonoBehaviour> comportamentos = new List<MonoBehaviour> ();

		public GameObject (string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			renderer = new Renderer { gameObject = this };
			collider = new Collider { gameObject = this };
			animation = new Animation { gameObject = this };
			Motor.objetos.Add (this);
		}

		public T AddComponent<T> () where T : MonoBehaviour, new() {
			T componente = new T { gameObject = this };
			comportamentos.Add (componente);
			return componente;
		}

		public T GetComponent<T> () where T : MonoBehaviour {
			return (T) comportamentos.Find (c => c is T);
		}

		public static GameObject Find (string name) {
			return Motor.objetos.Find (o => o.name == name);
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.collider; } }
		public Animation animation { get { return gameObject.animation; } }

		public bool CompareTag (string tag) {
			return gameObject.tag == tag;
		}
	}

	public class MonoBehaviour : Component {
	}

	/// <summary>
	/// Position and turn relative to the parent, whose position and turn a child follows.
	/// </summary>
	public class Transform : Component {
		public Transform parent;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
			set { localPosition = parent == null ? value : Quaternion.Inverse (parent.rotation) * (value - parent.position); }
		}

		public Quaternion rotation {
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Quaternion.Inverse (parent.rotation) * value; }
		}

		// The turn as the degrees (0 to 360) that Quaternion.Euler takes.
		public Vector3 eulerAngles {
			get {
				Quaternion q = rotation;
				double x = Math.Asin (Math.Clamp (2 * (q.w * q.x - q.y * q.z), -1, 1));
				double y = Math.Atan2 (2 * (q.w * q.y + q.x * q.z), 1 - 2 * (q.x * q.x + q.y * q.y));
				double z = Math.Atan2 (2 * (q.w * q.z + q.x * q.y), 1 - 2 * (q.x * q.x + q.z * q.z));
				return new Vector3 (Graus (x), Graus (y), Graus (z));
			}
			set { rotation = Quaternion.Euler (value.x, value.y, value.z); }
		}

		static float Graus (double radianos) {
			return (float) ((radianos * 180 / Math.PI + 360) % 360);
		}

		// Both move and turn in the object's own axes.
		public void Translate (float x, float y, float z) {
			position = position + rotation * new Vector3 (x, y, z);
		}

		public void Rotate (float xAngle, float yAngle, float zAngle) {
			localRotation = localRotation * Quaternion.Euler (xAngle, yAngle, zAngle);
		}
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material ();
	}

	public class Material {
		public string name;
		public Texture mainTexture;
	}

	public class Texture {
		public string name;
	}

	public class Texture2D : Texture {
	}

	public class GUISkin {
	}

	/// <summary>
	/// A box of the size the level gives, centred on the object, its sides along the world's axes.
	/// A box of no size touches nothing.
	/// </summary>
	public class Collider : Component {
		public bool enabled = true;
		public Vector3 size;

		internal bool Toca (Collider outro) {
			Vector3 a = transform.position, b = outro.transform.position;
			return Cruza (a.x, size.x, b.x, outro.size.x) && Cruza (a.y, size.y, b.y, outro.size.y) && Cruza (a.z, size.z, b.z, outro.size.z);
		}

		static bool Cruza (float a, float largura, float b, float outra) {
			return System.Math.Max (a - largura / 2, b - outra / 2) < System.Math.Min (a + largura / 2, b + outra / 2);
		}
	}

	public class Animation : Component {
		public string clip { get; private set; }

		public void Play (string animation) {
			clip = animation;
		}
	}
}
