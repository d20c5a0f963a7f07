// The start, which does the Unity player's part: it builds the scene, calls Start, then runs frames
// and takes each line of standard input as a gaze click or a camera path's event.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Program
{
	// Every placeholder clip (missing art) has this length, longer than any subtitle cue.
	const int clipSeconds=10;
	const int frequency=44100;
	GameObject scene=new GameObject("scene");
	public eventplay tour;
	public explore_event explore;
	bool quit;

	public Program()
	{
		tour=scene.AddComponent<eventplay>();
		explore=scene.AddComponent<explore_event>();
		scene.AddComponent<loadIn>();
		Fill(tour);
		Fill(explore);
		// What the code only shows on demand starts hidden.
		tour.right_textPanel.SetActive(false);
		tour.left_textPanel.SetActive(false);
		tour.detailtextCanvas.SetActive(false);
		tour.planetButtoncanvas.SetActive(false);
		tour.continuBtn.SetActive(false);
		tour.tourPath.SetActive(false);
		// Play On Awake.
		tour.bgMusic.clip=AudioClip.Create("bgMusic",clipSeconds*frequency,1,frequency,false);
		tour.bgMusic.Play();
		Application.quitting+=delegate { quit=true; };
		scene.SendMessage("Start");
	}

	/// <summary>
	/// Gives each public field of the script an object named after the field, as the scene does.
	/// </summary>
	void Fill(MonoBehaviour script)
	{
		foreach(FieldInfo field in script.GetType().GetFields(BindingFlags.Public|BindingFlags.Instance|BindingFlags.DeclaredOnly))
		{
			GameObject holder=new GameObject(field.Name);
			object value=holder;
			if(field.FieldType==typeof(Button))
			{
				holder.AddComponent<Text>();
				value=holder.AddComponent<Button>();
			}else if(field.FieldType==typeof(Text))
			{
				value=holder.AddComponent<Text>();
			}else if(field.FieldType==typeof(AudioSource))
			{
				value=holder.AddComponent<AudioSource>();
			}else if(field.FieldType==typeof(CameraPathAnimator))
			{
				value=holder.AddComponent<CameraPathAnimator>();
			}else if(field.FieldType==typeof(AudioClip))
			{
				value=AudioClip.Create(field.Name,clipSeconds*frequency,1,frequency,false);
			}else if(field.FieldType==typeof(eventplay))
			{
				value=tour;
			}
			field.SetValue(script,value);
		}
	}

	public void Frame()
	{
		Time.time+=0.1f;
		scene.SendMessage("Update");
	}

	/// <summary>
	/// "method [argument]" is sent to the scene object and followed by one frame; "wait N" runs N
	/// seconds of frames.
	/// </summary>
	public void Handle(string line)
	{
		string[] words=line.Split(' ');
		if(words[0]=="wait")
		{
			for(int frame=0;frame<int.Parse(words[1])*10;frame++)
			{
				Frame();
			}
			return;
		}
		scene.SendMessage(words[0],words.Length>1 ? words[1] : null);
		Frame();
	}

	public void Run(TextReader input)
	{
		string line;
		while(!quit && (line=input.ReadLine())!=null)
		{
			Handle(line);
		}
	}

	static void Main()
	{
		new Program().Run(Console.In);
	}
}
