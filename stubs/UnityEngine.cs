// A plain stand-in for the Unity engine, which can't run here: only the members that the scripts, the
// start and the tests use. The host's part (deltaTime, clicks) is set by the start or a test.
using System;
using System.Collections.Generic;
using System.Linq;
using N = System.Numerics;

namespace UnityEngine
{
	public class Object
	{
		static List<Object> made = new List<Object>();
		public string name;
		public Object() { made.Add(this); }
		public static implicit operator bool(Object o) { return o != null; }
		/// <summary>
		/// Every constructed Object, Transforms included, stays in this list for the whole run,
		/// whereas Unity finds only active loaded objects.
		/// </summary>
		public static T[] FindObjectsOfType<T>() { return made.OfType<T>().ToArray(); }
	}

	public class Component : Object
	{
		public Transform transform = new Transform();
		public Renderer renderer = new Renderer();
		/// <summary>
		/// This calls only a public method on this one component's own type, with the single value,
		/// whereas Unity tries every script on the GameObject.
		/// </summary>
		public void SendMessage(string methodName, object value) { GetType().GetMethod(methodName).Invoke(this, new[] { value }); }
	}

	public class MonoBehaviour : Component { }

	public class Transform : Object
	{
		public Vector3 position, eulerAngles;
		/// <summary>
		/// This adds the angles straight onto eulerAngles with no wrapping, whereas Unity turns in
		/// local space and reads the angles back within 0 to 360.
		/// </summary>
		public void Rotate(Vector3 eulers) { eulerAngles -= eulers * -1; }
		public void LookAt(Vector3 worldPosition) {
			Vector3 d = worldPosition - position;
			double degrees = 180 / Math.PI;
			eulerAngles = new Vector3((float)(Math.Atan2(-d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * degrees), (float)(Math.Atan2(d.x, d.z) * degrees), 0);
		}
	}

	public class Renderer { public Material material = new Material(); }

	public class Material
	{
		Dictionary<string, float> floats = new Dictionary<string, float>();
		public void SetFloat(string name, float value) { floats[name] = value; }
		public float GetFloat(string name) { return floats[name]; }
	}

	public struct Vector3
	{
		public static readonly Vector3 zero = new Vector3(0, 0, 0), forward = new Vector3(0, 0, 1);
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return new Vector3(Mathf.Lerp(a.x, b.x, t), Mathf.Lerp(a.y, b.y, t), Mathf.Lerp(a.z, b.z, t)); }
		public override string ToString() { return string.Format("({0:F3}, {1:F3}, {2:F3})", x, y, z); }
	}

	public struct Quaternion
	{
		N.Quaternion q;
		// Unity turns by z, then x, then y: yaw, pitch and roll in System.Numerics' order.
		public static Quaternion Euler(float x, float y, float z) {
			return new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180) };
		}
		public static Vector3 operator *(Quaternion rotation, Vector3 v) {
			N.Vector3 r = N.Vector3.Transform(new N.Vector3(v.x, v.y, v.z), rotation.q);
			return new Vector3(r.X, r.Y, r.Z);
		}
	}

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t) { return a + (b - a) * Math.Clamp(t, 0f, 1f); }
	}

	public static class Time { public static float deltaTime; }

	public static class Random
	{
		static System.Random random = new System.Random();
		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	public struct Rect { public Rect(float x, float y, float width, float height) { } }

	public static class GUI
	{
		// The label of the button that the host clicks in this GUI pass; null for no click.
		public static string click;
		public static bool Button(Rect position, string text) { return text == click; }
	}

	public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }

	public static class Application
	{
		public static string loadedLevelName;
		public static void LoadLevel(string name) { loadedLevelName = name; }
	}
}
