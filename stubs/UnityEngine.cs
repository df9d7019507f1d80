// A plain stand-in for the Unity engine, not the engine: only the types and members that Baby Ball's
// scripts, the example and the tests use. It has no speakers: AudioSource.Play, AudioSource.PlayOneShot
// and Animation.Play each write one line to standard output naming the GameObject, the clip and the volume.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine {
	// Named only as field types by the game's scripts.
	public class GUIStyle {}
	public class GUISkin {}
	public class Texture2D {}
	public class TextAsset {}
	public class Material {}
	public class WWW {}
	public class Mesh {}
	public class MeshFilter {}
	public class LineRenderer {}
	public class MeshCollider {}
	public struct Quaternion {}
	public struct Rect {}
	public struct LayerMask {}

	public class AddComponentMenu : Attribute {
		public AddComponentMenu(string menuName){}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z){
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public static class Mathf {
		public static float Abs(float f){ return Math.Abs(f); }
		public static float Sqrt(float f){ return (float)Math.Sqrt(f); }
	}

	public class Object {
		public string name;
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform;
		private readonly List<Component> components = new List<Component>();

		public GameObject(string name){
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public GameObject gameObject { get { return this; } }

		public T GetComponent<T>() where T : Component {
			foreach(Component component in components){
				if(component is T found){
					return found;
				}
			}
			return null;
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		/// <summary>
		/// Any tag is accepted here, while Unity throws when the tag is not defined in the project.
		/// </summary>
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}

		// Stands where the engine would sound or move something.
		internal void Say(string clip, float volume){
			Console.WriteLine(gameObject.name + " plays " + clip + " at volume " + volume.ToString("0.###", CultureInfo.InvariantCulture));
		}
	}

	public class MonoBehaviour : Component {}

	public class Transform : Component {
		public Vector3 position;
		public Transform parent;
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
	}

	public class Renderer : Component {
		/// <summary>
		/// A new Renderer starts disabled here, while in Unity a renderer starts enabled.
		/// </summary>
		public bool enabled;
	}

	public class Collider : Component {}

	public class Animation : Component {
		public void Play(){ Say("animation", 1f); }
	}

	public class AudioClip : Object {}

	public class AudioSource : Component {
		public AudioClip clip;

		public void Play(){ Say(clip.name, 1f); }
		public void PlayOneShot(AudioClip clip){ Say(clip.name, 1f); }
		public void PlayOneShot(AudioClip clip, float volumeScale){ Say(clip.name, volumeScale); }
	}

	public class Collision {
		public ContactPoint[] contacts;
		public Collider collider;
	}

	public struct ContactPoint {
		public Vector3 point;
		public Vector3 normal;
	}
}

namespace UnityScript.Lang {
	public class Array {}
}
