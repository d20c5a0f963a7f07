/*
 * Builds a fresh Program for each test, feeds it lines through Handle or Run, and checks the
 * fields of program.tour or the printed lines. Each Handle sends one message and then runs one 0.1
 * s frame, so a check sees the state after that frame's Update; "wait N" runs N*10 frames.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scene's clock and the printed screen are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization=true)]

public class StartTests
{
	/// <summary>
	/// Fill adds a Text to each Button's holder before the Button, and GetComponentInChildren
	/// searches that holder's own components, so this returns the caption text.
	/// </summary>
	static string Label(Button button)
	{
		return button.GetComponentInChildren<Text>().text;
	}

	[Fact]
	public void TheStartScreenShowsThePromptTheTimeAndTheDate()
	{
		Program program=new Program();
		eventplay tour=program.tour;
		Assert.Equal("Gaze pointer at Tour Mode button for two seconds to start",tour.mode_txt.text);
		// The time is read before and after the frame, so a minute turning over during the frame
		// can't fail the check.
		string before=DateTime.Now.ToString("hh:mm tt");
		program.Frame();
		Assert.Contains(tour.currenttime.text,new[]{before,DateTime.Now.ToString("hh:mm tt")});
		Assert.Equal(DateTime.Now.ToString("dd MMMM,yyyy"),tour.currentDate.text);

		// Buttons 12 and 13 toggle the clock and the date; after the first press both must stay
		// empty through ten more Updates, so Update must not refill them.
		program.Handle("dashboard_interaction 12");
		program.Handle("dashboard_interaction 13");
		program.Handle("wait 1");
		Assert.Equal(string.Empty,tour.currenttime.text);
		Assert.Equal(string.Empty,tour.currentDate.text);
		Assert.Equal("SHOW\nCURRENT\nTIME",Label(tour.currentTimeBtn));
		Assert.Equal("SHOW\nCURRENT\nDATE",Label(tour.currentDateBtn));

		program.Handle("dashboard_interaction 12");
		program.Handle("dashboard_interaction 13");
		Assert.NotEqual(string.Empty,tour.currenttime.text);
		Assert.Equal(DateTime.Now.ToString("dd MMMM,yyyy"),tour.currentDate.text);
		Assert.Equal("HIDE\nCURRENT\nTIME",Label(tour.currentTimeBtn));
		Assert.Equal("HIDE\nCURRENT\nDATE",Label(tour.currentDateBtn));
	}

	[Fact]
	public void TheDashboardButtonsWorkTheirPanelsTheMusicAndTheQuit()
	{
		Program program=new Program();
		eventplay tour=program.tour;
		// Buttons 0 to 5 each open the right panel under one heading, in this order.
		string[] headings={"HEALTH & SAFETY WARNING","TIME","MUSIC","HEAT","BRIGHTNESS","LIMITED TESTING"};
		for(int button=0;button<headings.Length;button++)
		{
			program.Handle("dashboard_interaction "+button);
			Assert.True(tour.right_textPanel.activeInHierarchy);
			Assert.Equal(headings[button],tour.rightPaneltext_heading.text);
			Assert.NotEqual(string.Empty,tour.rightPaneltext_detail.text);
			Assert.Equal("RIGHT\nPANEL\nOFF",Label(tour.rightPanelBtn));
			// Button 6 toggles the right panel, so each pass leaves it hidden for the next button.
			program.Handle("dashboard_interaction 6");
			Assert.False(tour.right_textPanel.activeInHierarchy);
			Assert.Equal("RIGHT\nPANEL\nON",Label(tour.rightPanelBtn));
		}
		program.Handle("dashboard_interaction 6");
		Assert.True(tour.right_textPanel.activeInHierarchy);
		Assert.Equal("RIGHT\nPANEL\nOFF",Label(tour.rightPanelBtn));

		program.Handle("dashboard_interaction 7");
		Assert.True(tour.left_textPanel.activeInHierarchy);
		Assert.Contains("Tour Mode and Explore Mode",tour.leftPaneltext_detail.text);
		program.Handle("dashboard_interaction 8");
		Assert.False(tour.left_textPanel.activeInHierarchy);
		Assert.StartsWith("Nova Studio",tour.leftPaneltext_detail.text);

		program.Handle("dashboard_interaction 9");
		Assert.True(tour.detailtextCanvas.activeInHierarchy);
		Assert.Equal("LEFT\nPANEL\nOFF",Label(tour.leftPanelBtn));
		program.Handle("dashboard_interaction 9");
		Assert.False(tour.detailtextCanvas.activeInHierarchy);
		Assert.Equal("LEFT\nPANEL\nON",Label(tour.leftPanelBtn));

		// The music started in the constructor; 10 stops it, and a second press plays it from the
		// current clock, so the 10 s clip counts as playing again.
		program.Handle("dashboard_interaction 10");
		Assert.False(tour.bgMusic.isPlaying);
		Assert.Equal("MUSIC\nON",Label(tour.musicBtn));
		program.Handle("dashboard_interaction 10");
		Assert.True(tour.bgMusic.isPlaying);
		Assert.Equal("MUSIC\nOFF",Label(tour.musicBtn));

		StringWriter screen=new StringWriter();
		Console.SetOut(screen);
		// Button 14 must end in Application.Quit, whose quitting event sets the flag Run checks,
		// so the next line is never handled and the heading stays at button 5's.
		program.Run(new StringReader("dashboard_interaction 14\ndashboard_interaction 3\n"));
		Assert.Contains("Quit",screen.ToString());
		Assert.Equal("LIMITED TESTING",tour.rightPaneltext_heading.text);
	}

	[Fact]
	public void EventPausePausesTheEarthOrTheJupiterPathWithTheCamera()
	{
		Program program=new Program();
		eventplay tour=program.tour;
		program.Handle("moveEvent");
		program.Handle("eventPause 0");
		Assert.Equal(CameraPathAnimator.State.Paused,tour.earthPath.state);
		Assert.Equal(CameraPathAnimator.State.Paused,tour.camPath.state);
		// jupitorPath was never played, so it keeps the default Stopped state.
		Assert.Equal(CameraPathAnimator.State.Stopped,tour.jupitorPath.state);

		program.Handle("moveEvent");
		program.Handle("eventPause 1");
		Assert.Equal(CameraPathAnimator.State.Paused,tour.jupitorPath.state);
		Assert.Equal(CameraPathAnimator.State.Paused,tour.camPath.state);
	}

	[Fact]
	public void LoadSceneLoadsTheLevelByItsBuildIndex()
	{
		Program program=new Program();
		program.Handle("LoadScene 2");
		Assert.Equal(2,Application.loadedLevel);
	}

	[Fact]
	public void ALineThatNamesNoMethodIsReportedAndChangesNothing()
	{
		Program program=new Program();
		// Hiding the clock and the date first keeps Update from printing a text change, so the
		// output is only the one report line.
		program.Handle("dashboard_interaction 12");
		program.Handle("dashboard_interaction 13");
		StringWriter screen=new StringWriter();
		Console.SetOut(screen);
		program.Handle("tourStarts");
		Assert.Equal("SendMessage tourStarts has no receiver!"+Environment.NewLine,screen.ToString());
	}
}
