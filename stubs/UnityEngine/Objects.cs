// Stand-in for Unity 3's UnityEngine objects: the scene's game objects and their
// components (Transform, Renderer, Camera, box Collider, scripts), and the assets
// (textures, materials, sounds) the scripts hold. Only what the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Component part = original as Component;
			GameObject source = part != null ? part.gameObject : (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			for (int i = 1; i < source.components.Count; i++)
			{
				copy.components.Add(source.components[i].CopyTo(copy));
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return part != null ? (Object)copy.GetComponent(part.GetType()) : copy;
		}

		/// <summary>
		/// This gives the bare name, whereas Unity's Object.ToString appends the type in brackets.
		/// </summary>
		public override string ToString()
		{
			return name;
		}
	}

	public class GameObject : Object
	{
		// The loaded level's objects.
		public static readonly List<GameObject> scene = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();

		public string tag = "Untagged";

		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public static GameObject Find(string name)
		{
			return scene.Find(o => o.name == name);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return scene.FindAll(o => o.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public Camera camera { get { return GetComponent<Camera>(); } }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		internal Component CopyTo(GameObject owner)
		{
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;

		public Quaternion rotation = Quaternion.identity;

		public Vector3 forward { get { return rotation * Vector3.forward; } }

		// In the object's own axes.
		public void Translate(float x, float y, float z)
		{
			position = position + rotation * new Vector3(x, y, z);
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		public void LookAt(Transform target, Vector3 worldUp)
		{
			rotation = Quaternion.LookRotation(target.position - position, worldUp);
		}
	}

	public class Renderer : Component
	{
		public Material material;

		// In front of the main camera and within its field of view.
		public bool isVisible
		{
			// Only the object's position is tested against the main camera's view. Unity's
			// isVisible uses the renderer's bounds and counts any camera.
			get
			{
				Camera eye = Camera.main;
				Vector3 p = Quaternion.Inverse(eye.transform.rotation) * (transform.position - eye.transform.position);
				float h = eye.HalfHeight();
				return p.z > 0 && Math.Abs(p.y) <= h * p.z && Math.Abs(p.x) <= h * eye.Aspect() * p.z;
			}
		}
	}

	public class Camera : Component
	{
		public float fieldOfView = 60;

		public static Camera main
		{
			get
			{
				// With no object tagged MainCamera this indexes an empty array and throws, whereas
				// Unity's Camera.main gives null.
				GameObject eye = GameObject.FindGameObjectsWithTag("MainCamera")[0];
				return eye.GetComponent<Camera>();
			}
		}

		internal float HalfHeight()
		{
			return (float)Math.Tan(fieldOfView * Math.PI / 360);
		}

		internal float Aspect()
		{
			return (float)Screen.width / Screen.height;
		}

		public Ray ViewportPointToRay(Vector3 position)
		{
			float h = HalfHeight();
			Vector3 look = new Vector3((2 * position.x - 1) * h * Aspect(), (2 * position.y - 1) * h, 1);
			return new Ray(transform.position, transform.rotation * look.normalized);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return ViewportPointToRay(new Vector3(position.x / Screen.width, position.y / Screen.height, 0));
		}
	}

	// A box of the given size around the object's position.
	public class Collider : Component
	{
		public Vector3 size = Vector3.one;

		public bool isTrigger;

		internal Vector3 min { get { return transform.position - size / 2; } }

		internal Vector3 max { get { return transform.position + size / 2; } }
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Texture : Object
	{
		public int width, height;

		/// <summary>
		/// A texture prints its name and size here, unlike Unity's, which shows no size.
		/// </summary>
		public override string ToString()
		{
			return name + " " + width + "x" + height;
		}
	}

	public enum TextureFormat
	{
		DXT1
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height)
		{
		}
	}

	public class AudioClip : Object
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
