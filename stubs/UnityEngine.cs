// Stand-in for the Unity engine (UnityEngine), which can't be had here: only the members that the
// scripts, the start and the tests call. The screen and the speakers stand in as printed lines, one
// per change, each naming its object.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Component : Object
	{
		public GameObject gameObject;

		// The stand-in has no child objects, so this looks on the component's own object.
		public T GetComponentInChildren<T>() where T : Component
		{
			foreach(Component component in gameObject.components)
			{
				if(component is T)
				{
					return (T)component;
				}
			}
			return null;
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject : Object
	{
		internal List<Component> components=new List<Component>();
		bool active=true;

		public GameObject(string name)
		{
			this.name=name;
		}

		public bool activeInHierarchy
		{
			get { return active; }
		}

		public void SetActive(bool value)
		{
			if(value!=active)
			{
				active=value;
				Console.WriteLine(name+(value ? " shown" : " hidden"));
			}
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component=new T();
			component.gameObject=this;
			component.name=name;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// Calls the method of that name, public or not, on each script of the object, the value
		/// converted to its parameter's type.
		/// </summary>
		public void SendMessage(string methodName, object value=null)
		{
			bool received=false;
			foreach(Component component in components)
			{
				MethodInfo method=component.GetType().GetMethod(methodName,BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance|BindingFlags.DeclaredOnly);
				if(component is MonoBehaviour && method!=null)
				{
					ParameterInfo[] parameters=method.GetParameters();
					method.Invoke(component,parameters.Length==0 ? null : new object[]{Convert.ChangeType(value,parameters[0].ParameterType)});
					received=true;
				}
			}
			if(!received)
			{
				Console.WriteLine("SendMessage "+methodName+" has no receiver!");
			}
		}
	}

	public class AudioClip : Object
	{
		public float length;

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			return new AudioClip{name=name,length=(float)lengthSamples/frequency};
		}
	}

	/// <summary>
	/// Plays on the stand-in clock: isPlaying is false during a PlayDelayed delay and once the clip's
	/// length has run out.
	/// </summary>
	public class AudioSource : Component
	{
		public AudioClip clip;
		bool playing;
		float startTime;

		public bool isPlaying
		{
			get { return playing && clip!=null && Time.time>=startTime && Time.time<startTime+clip.length; }
		}

		public float time
		{
			get { return Time.time-startTime; }
		}

		public void Play()
		{
			PlayDelayed(0);
		}

		public void PlayDelayed(float delay)
		{
			playing=true;
			startTime=Time.time+delay;
			Console.WriteLine(name+" plays "+clip.name+(delay>0 ? " after "+delay+" s" : ""));
		}

		public void Stop()
		{
			if(playing)
			{
				playing=false;
				Console.WriteLine(name+" stops");
			}
		}
	}

	public class TextAsset : Object
	{
		public string text;
	}

	public static class Resources
	{
		/// <summary>
		/// Reads Resources/path.txt beside the program, null when there is none.
		/// </summary>
		public static Object Load(string path)
		{
			string file=Path.Combine(AppContext.BaseDirectory,"Resources",path+".txt");
			if(!File.Exists(file))
			{
				return null;
			}
			return new TextAsset{name=path,text=File.ReadAllText(file)};
		}
	}

	public static class Application
	{
		public static event Action quitting;
		public static int loadedLevel;

		public static void Quit()
		{
			Console.WriteLine("Quit");
			if(quitting!=null)
			{
				quitting();
			}
		}

		public static void LoadLevel(int index)
		{
			loadedLevel=index;
			Console.WriteLine("LoadLevel "+index);
		}
	}

	/// <summary>
	/// The clock, which the start advances a frame at a time.
	/// </summary>
	public static class Time
	{
		public static float time;
	}
}
