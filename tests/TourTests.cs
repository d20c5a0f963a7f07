/*
 * Plays the tour and explore mode by sending the events a camera path would raise, then checks the
 * loaded clip, the subtitle on screen, which panels and buttons are on and which camera paths
 * play. Expected subtitles come from the first cue of the matching Resources text file, read from
 * disk. Every clip the Program makes lasts 10 s, so the waits are sized against that length.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class TourTests
{
	/// <summary>
	/// The expected text is the part of the file's first line between its first and second slash; a
	/// line with no slash makes index 1 throw.
	/// </summary>
	static string FirstSentence(string fileName)
	{
		return File.ReadAllText(Path.Combine(AppContext.BaseDirectory,"Resources",fileName+".txt")).Split('\n')[0].Split('/')[1];
	}

	// Runs frames until a subtitle shows, for at most 10 s.
	static string Subtitle(Program program)
	{
		// 100 frames of 0.1 s match the 10 s clip, so a subtitle that never appears ends the loop
		// with an empty result.
		for(int frame=0;frame<100 && program.tour.frontText.text==string.Empty;frame++)
		{
			program.Frame();
		}
		return program.tour.frontText.text;
	}

	// The names of the script's camera paths that are in the given state.
	static string Paths(MonoBehaviour script, Func<CameraPathAnimator,bool> which)
	{
		string names=string.Empty;
		// GetFields() with no flags lists only public fields; the as cast skips those not holding
		// a CameraPathAnimator, and each match adds its name and a space.
		foreach(FieldInfo field in script.GetType().GetFields())
		{
			CameraPathAnimator path=field.GetValue(script) as CameraPathAnimator;
			if(path!=null && which(path))
			{
				names+=field.Name+" ";
			}
		}
		return names;
	}

	[Fact]
	public void TheTourRunsAsItsCameraPathSendsIt()
	{
		Program program=new Program();
		eventplay tour=program.tour;
		program.Handle("tourStart");
		Assert.Equal("Tour Mode",tour.mode_txt.text);
		Assert.Equal("Earth",tour.PlanettitleTxt.text);
		Assert.True(tour.detailtextCanvas.activeInHierarchy);
		Assert.True(tour.continuBtn.activeInHierarchy);
		Assert.False(tour.tourmodeBtn.interactable);
		Assert.True(tour.exploremodeBtn.interactable);
		// Narration isn't playing right after tourStart; two seconds on, the intro clip plays, but
		// its first cue shows only a second later.
		Assert.False(tour.planetinfo.isPlaying);
		program.Handle("wait 2");
		Assert.Equal("intro_moon_earth_clip",tour.planetinfo.clip.name);
		Assert.True(tour.planetinfo.isPlaying);
		Assert.Equal(string.Empty,tour.frontText.text);
		program.Handle("wait 1");
		Assert.Equal(FirstSentence("1_intro_moon_earth"),tour.frontText.text);
		// The clock stands at +0.1 s after tourStart, then +2.1, +3.1 and here +12.1 s, past the
		// end of a 10 s clip started after the first check, so the subtitle must be cleared.
		program.Handle("wait 9");
		Assert.Equal(string.Empty,tour.frontText.text);

		// Each row holds the event line, the clip it must load and the Resources file whose first
		// cue must show.
		string[,] stops=
		{
			{"onthewayEvent 0","holdon_AudioClip","2_hold_on"},
			{"onthewayEvent 1","proceedMercury_AudioClip","3_proceedtoMercury"},
			{"onthewayEvent 2","sunbig_AudioClip","4_sun_big"},
			{"nearPlanetEvent 1","mercury_AudioClip","5_mercury"},
			{"onthewayEvent 3","thanksme_AudioClip","6_thanks_to_me"},
			{"onthewayEvent 4","guess_AudioClip","7_guess"},
			{"nearPlanetEvent 2","venus_AudioClip","8_venus"},
			{"onthewayEvent 5","nextmars_AudioClip","9_nextmars"},
			{"nearPlanetEvent 3","mars_AudioClip","10_mars"},
			{"onthewayEvent 6","howzthat_AudioClip","11_howz_that"},
			{"onthewayEvent 7","willreachjupiter_AudioClip","12_willreachjupiter"},
			{"onthewayEvent 8","jupiterbig_AudioClip","13_jupiter_big"},
			{"nearPlanetEvent 4","jupiter_AudioClip","14_jupiter"},
			{"onthewayEvent 9","wow_AudioClip","15_wow"},
			{"onthewayEvent 10","excited_AudioClip","16_excitedtosee"},
			{"onthewayEvent 11","beautiful_AudioClip","17_howbeautiful"},
			{"nearPlanetEvent 5","saturn_AudioClip","18_saturn"},
			{"onthewayEvent 12","thrilling_AudioClip","19_thrilling"},
			{"onthewayEvent 13","lastphase_AudioClip","20_lastphase"},
			{"onthewayEvent 14","nexturanus_AudioClip","21_next_uranus"},
			{"nearPlanetEvent 6","uranus_AudioClip","22_uranus"},
			{"onthewayEvent 15","lastneptune_AudioClip","23_last_neptune"},
			{"onthewayEvent 16","sunBright_AudioClip","24_sun_bright"},
			{"nearPlanetEvent 7","neptune_AudioClip","25_neptune"},
			{"onthewayEvent 17","end_AudioClip","26_end"}
		};
		for(int stop=0;stop<stops.GetLength(0);stop++)
		{
			// The continue button is up after tourStart and after each arrival, so moveEvent is
			// sent only then; it must hide the panels and c_Rectile, lock both mode buttons, clear
			// the clip and play the camera path.
			if(tour.continuBtn.activeInHierarchy)
			{
				program.Handle("moveEvent");
				Assert.False(tour.continuBtn.activeInHierarchy);
				Assert.False(tour.detailtextCanvas.activeInHierarchy);
				Assert.False(tour.c_Rectile.activeInHierarchy);
				Assert.False(tour.tourmodeBtn.interactable || tour.exploremodeBtn.interactable);
				Assert.Null(tour.planetinfo.clip);
				Assert.Equal(CameraPathAnimator.State.Playing,tour.camPath.state);
			}
			program.Handle(stops[stop,0]);
			Assert.Equal(stops[stop,1],tour.planetinfo.clip.name);
			Assert.Equal(FirstSentence(stops[stop,2]),Subtitle(program));
			if(stops[stop,0].StartsWith("nearPlanetEvent"))
			{
				Assert.Equal(CameraPathAnimator.State.Paused,tour.camPath.state);
				Assert.True(tour.continuBtn.activeInHierarchy && tour.detailtextCanvas.activeInHierarchy);
				Assert.True(tour.exploremodeBtn.interactable);
			}
			// 12 s outlasts the 10 s clip, so the subtitle is empty again and the next Subtitle
			// call waits for the new cue instead of returning the old one.
			program.Handle("wait 12");
		}
		Assert.True(tour.c_Rectile.activeInHierarchy);
	}

	[Fact]
	public void ArrivalKeepsTheDetailCanvasOffAfterButton9AndTheContinueButtonOnlyInTourMode()
	{
		Program program=new Program();
		eventplay tour=program.tour;
		program.Handle("tourStart");
		// Button 9 here hides the detail canvas that tourStart showed, and a tour arrival must
		// keep it hidden.
		program.Handle("dashboard_interaction 9");
		program.Handle("moveEvent");
		program.Handle("nearPlanetEvent 1");
		Assert.False(tour.detailtextCanvas.activeInHierarchy);
		Assert.True(tour.continuBtn.activeInHierarchy);

		program.Handle("dashboard_interaction 9");
		// After button 9 is pressed again, an explore arrival shows the canvas but not the
		// continue button.
		program.Handle("ExploreStart");
		program.Handle("explore_nearPlanetEvent 1");
		Assert.True(tour.detailtextCanvas.activeInHierarchy);
		Assert.False(tour.continuBtn.activeInHierarchy);
	}

	[Fact]
	public void ExploreModeFliesFromThePlanetItIsAtToTheOneChosen()
	{
		Program program=new Program();
		eventplay tour=program.tour;
		program.Handle("tourStart");
		// Three seconds in, the intro narration is playing, so the check below shows ExploreStart
		// silencing it.
		program.Handle("wait 3");
		program.Handle("ExploreStart");
		Assert.Equal("Explore Mode",tour.mode_txt.text);
		Assert.True(tour.planetButtoncanvas.activeInHierarchy);
		Assert.False(tour.continuBtn.activeInHierarchy);
		Assert.True(tour.tourmodeBtn.interactable);
		Assert.False(tour.planetinfo.isPlaying);

		program.Handle("moveTonextPlanet mars");
		Assert.Equal("earthToMarsPath ",Paths(program.explore,path => path.state==CameraPathAnimator.State.Playing));
		program.Handle("explore_nearPlanetEvent 3");
		Assert.Equal("Mars",tour.PlanettitleTxt.text);
		Assert.Equal(FirstSentence("10_mars"),Subtitle(program));
		Assert.True(tour.planetButtoncanvas.activeInHierarchy);
		Assert.False(tour.continuBtn.activeInHierarchy);

		program.Handle("moveTonextPlanet earth");
		program.Handle("explore_nearPlanetEvent 0");
		Assert.Equal("earth_AudioClip",tour.planetinfo.clip.name);
		Assert.Equal(FirstSentence("3_earth"),Subtitle(program));
		// Choosing Earth while already there starts no new path: only the two paths flown so far
		// are in Playing.
		program.Handle("moveTonextPlanet earth");
		Assert.Equal("earthToMarsPath marsToEarthpath ",Paths(program.explore,path => path.state==CameraPathAnimator.State.Playing));
	}

	[Fact]
	public void Button11SilencesTheNarrationAndHidesTheSubtitlesUntilPressedAgain()
	{
		Program program=new Program();
		eventplay tour=program.tour;
		program.Handle("tourStart");
		program.Handle("wait 3");
		// Button 11 hides the subtitle canvas and stops the narration, and a later arrival then
		// loads no clip.
		program.Handle("dashboard_interaction 11");
		Assert.False(tour.fronttextCanvas.activeInHierarchy);
		Assert.False(tour.planetinfo.isPlaying);
		program.Handle("nearPlanetEvent 2");
		Assert.Null(tour.planetinfo.clip);

		program.Handle("dashboard_interaction 11");
		program.Handle("nearPlanetEvent 2");
		Assert.True(tour.fronttextCanvas.activeInHierarchy);
		Assert.Equal(FirstSentence("8_venus"),Subtitle(program));
	}

	[Fact]
	public void PlayPlanetGivesThePlanetLastReachedItsPathsDefaultSpeed()
	{
		Program program=new Program();
		program.Handle("playPlanet");
		// Path speeds start at 0, so playPlanet before any arrival changes none; after the Jupiter
		// arrival it sets that path's speed to 800.
		Assert.Equal(string.Empty,Paths(program.tour,path => path.pathSpeed!=0));
		program.Handle("nearPlanetEvent 4");
		program.Handle("playPlanet");
		Assert.Equal("jupitorPath ",Paths(program.tour,path => path.pathSpeed!=0));
		Assert.Equal(800f,program.tour.jupitorPath.pathSpeed);
	}
}
