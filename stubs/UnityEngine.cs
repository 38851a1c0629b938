// Stand-in for the Unity engine: only the members that the scripts and the start call.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;
	}

	public class Object
	{
	}

	public class TextAsset : Object
	{
		public string text;
	}

	public class MonoBehaviour : Object
	{
		//calls a method by name, private ones too, as the engine calls Start and Update
		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		//set by the host for one frame
		public static bool leftButtonDown;

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && leftButtonDown;
		}
	}

	//orthographic camera at x 0, y 0 looking along +z, on a 1600x900 screen
	public class Camera
	{
		public static Camera main;
		public float orthographicSize = 5f;
		public float pixelWidth = 1600f, pixelHeight = 900f;

		//pixel origin is bottom-left, as mousePosition
		public Ray ScreenPointToRay(Vector3 position)
		{
			float x = (position.x / pixelWidth * 2f - 1f) * orthographicSize * pixelWidth / pixelHeight;
			float y = (position.y / pixelHeight * 2f - 1f) * orthographicSize;
			return new Ray { origin = new Vector3(x, y, 0f), direction = new Vector3(0f, 0f, 1f) };
		}
	}

	public static class Application
	{
		//the level asked for, so the host can switch scenes
		public static string loadedLevel;

		public static void LoadLevel(string name)
		{
			loadedLevel = name;
		}
	}

	public static class Resources
	{
		//reads the text asset path.txt from the Resources folder beside the build's output
		public static Object Load(string path, Type type)
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
			return File.Exists(file) ? new TextAsset { text = File.ReadAllText(file) } : null;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string text;
	}

	public class InputField
	{
		public Action<string> onValueChanged;
		string value = string.Empty;

		//setting text raises onValueChanged, as the engine's does
		public string text
		{
			get { return value; }
			set
			{
				this.value = value;
				if (onValueChanged != null)
				{
					onValueChanged(value);
				}
			}
		}
	}
}
