// Stand-in for Unity's UI (UnityEngine.UI), which can't be had here: a button's state and a text's
// content, each change printed as a line that names the object.
using System;

namespace UnityEngine.UI
{
	public class Button : Component
	{
		bool enabled=true;

		public bool interactable
		{
			get { return enabled; }
			set
			{
				if(value!=enabled)
				{
					enabled=value;
					Console.WriteLine(name+(value ? " enabled" : " disabled"));
				}
			}
		}
	}

	public class Text : Component
	{
		string shown=string.Empty;

		public string text
		{
			get { return shown; }
			set
			{
				if(value!=shown)
				{
					shown=value;
					Console.WriteLine(name+" text \""+value.Replace("\n","\\n")+"\"");
				}
			}
		}
	}
}
