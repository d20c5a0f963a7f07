// Stand-in for the Camera Path Animator asset's animator, which can't be had here: no camera is
// flown; it keeps whether its path is playing, paused or stopped and its speed, and prints each change.
using System;
using UnityEngine;

public class CameraPathAnimator : MonoBehaviour
{
	public enum State
	{
		Stopped,
		Playing,
		Paused
	}

	float speed;

	public State state { get; private set; }

	public float pathSpeed
	{
		get { return speed; }
		set
		{
			if(value!=speed)
			{
				speed=value;
				Console.WriteLine(name+" speed "+value);
			}
		}
	}

	public void Play()
	{
		Change(State.Playing," plays");
	}

	public void Pause()
	{
		Change(State.Paused," pauses");
	}

	public void Stop()
	{
		Change(State.Stopped," stops");
	}

	void Change(State next, string line)
	{
		if(next!=state)
		{
			state=next;
			Console.WriteLine(name+line);
		}
	}
}
