// Stand-in for the Unity engine: only what the scripts in src/ and the example use.
global using Mathf = System.MathF;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public record struct Vector2(float x, float y);
	public record struct Vector3(float x, float y, float z) {
		public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
	}
	public record struct Rect(float x, float y, float width, float height);
	public record struct Bounds(Vector3 size);
	public record Texture2D(int width, int height);
	public record Sprite(Texture2D texture, Rect textureRect);
	public record Material {
		public Texture2D mainTexture;
		public Vector2 mainTextureScale, mainTextureOffset;
	}

	public static class Debug {
		public static void Log(object message) => System.Console.WriteLine(message);
	}

	/// <summary>
	/// This attribute is ignored here; Unity's AddComponent also adds the required component.
	/// </summary>
	public class RequireComponent : System.Attribute {
		public RequireComponent(System.Type type) { }
	}

	public class Object {
		public static GameObject Instantiate(GameObject original) {
			GameObject copy = new();
			copy.components = original.components.ConvertAll(c => (Component)c.MemberwiseClone());
			copy.components.ForEach(c => c.gameObject = copy);
			return copy;
		}
	}

	public class GameObject {
		public List<Component> components = new();
		public Transform transform => GetComponent<Transform>();
		public GameObject() => AddComponent<Transform>();
		public T AddComponent<T>() where T : Component, new() {
			T component = new() { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public void SendMessageUpwards(string methodName, params object[] value) {
			for (Transform t = transform; t != null; t = t.parent)
				foreach (Component c in t.gameObject.components)
					c.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, value);
		}
	}

	public class Transform : Component {
		public Vector3 position, localScale = new(1, 1, 1);
		public List<Transform> children = new();
		/// <summary>
		/// Setting null throws here, and the old parent keeps the child in its list; Unity detaches
		/// to the root and moves the child.
		/// </summary>
		public Transform parent { get; set { field = value; value.children.Add(this); } }
	}

	public class MonoBehaviour : Component { }
	public class Collider2D : Component { }

	public class Renderer : Component {
		public bool enabled = true;
		public int sortingLayerID;
		public Material material = new();
	}

	public class SpriteRenderer : Renderer {
		public Sprite sprite;
		/// <summary>
		/// Pixels per unit is fixed at 100 here; in Unity each sprite sets its own.
		/// </summary>
		public Bounds bounds => new(new(sprite.textureRect.width / 100 * transform.localScale.x, sprite.textureRect.height / 100 * transform.localScale.y, 0));
	}
}
