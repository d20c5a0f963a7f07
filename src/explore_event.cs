/*
 * Moves the camera between planets in explore mode. moveTonextPlanet picks the path animator that
 * runs from the current planet to the named destination, plays it and records the destination in
 * counter. explore_nearPlanetEvent passes an arrival index on to eventplay.nearPlanetEvent
 * unchanged, and Update drives the subtitle state held by the referenced eventplay.
 */
using UnityEngine;

public class explore_event : MonoBehaviour {
	/// <summary>
	/// Narration and subtitle state live in this eventplay, which also updates them from its own
	/// Update.
	/// </summary>
	public eventplay ep;
	/// <summary>
	/// Holds one animator for each ordered pair of planets. moveTonextPlanet plays one of them for
	/// each recognised destination.
	/// </summary>
	public CameraPathAnimator earthToJupiterPath;
	public CameraPathAnimator earthToMercuryPath;
	public CameraPathAnimator earthToVenusPath;
	public CameraPathAnimator earthToMarsPath;
	public CameraPathAnimator earthToSaturnPath;
	public CameraPathAnimator earthTouranusPath;
	public CameraPathAnimator earthToNeptunePath;
	
	public CameraPathAnimator mercuryToVenuspath;
	public CameraPathAnimator mercuryToEarthpath;
	public CameraPathAnimator mercuryToMarspath;
	public CameraPathAnimator mercuryToJupiterpath;
	public CameraPathAnimator mercuryToSaturnpath;
	public CameraPathAnimator mercuryToUranuspath;
	public CameraPathAnimator mercuryToNeptunepath;
	
	public CameraPathAnimator venusToMercurypath;
	public CameraPathAnimator venusToEarthpath;
	public CameraPathAnimator venusToMarspath;
	public CameraPathAnimator venusToJupiterpath;
	public CameraPathAnimator venusToSaturnpath;
	public CameraPathAnimator venusToUranuspath;
	public CameraPathAnimator venusToNeptunepath;
	
	public CameraPathAnimator marsToMercurypath;
	public CameraPathAnimator marsToEarthpath;
	
	public CameraPathAnimator marsTovenuspath;
	public CameraPathAnimator marsToJupiterpath;
	public CameraPathAnimator marsToSaturnpath;
	public CameraPathAnimator marsToUranuspath;
	public CameraPathAnimator marsToNeptunepath;
	
	public CameraPathAnimator jupiterToMercurypath;
	public CameraPathAnimator jupiterToEarthpath;
	
	public CameraPathAnimator jupiterTovenuspath;
	public CameraPathAnimator jupiterTomarspath;
	public CameraPathAnimator jupiterToSaturnpath;
	public CameraPathAnimator jupiterToUranuspath;
	public CameraPathAnimator jupiterToNeptunepath;
	
	public CameraPathAnimator saturnToMercurypath;
	public CameraPathAnimator saturnToEarthpath;
	
	public CameraPathAnimator saturnTovenuspath;
	public CameraPathAnimator saturnTomarspath;
	public CameraPathAnimator saturnToJupiterpath;
	public CameraPathAnimator saturnToUranuspath;
	public CameraPathAnimator saturnToNeptunepath;
	
	public CameraPathAnimator uranusToMercurypath;
	public CameraPathAnimator uranusToEarthpath;
	
	public CameraPathAnimator uranusTovenuspath;
	public CameraPathAnimator uranusTomarspath;
	public CameraPathAnimator uranusToJupiterpath;
	public CameraPathAnimator uranusToSaturnpath;
	public CameraPathAnimator uranusToNeptunepath;
	
	public CameraPathAnimator neptuneToMercurypath;
	public CameraPathAnimator neptuneToEarthpath;

	public CameraPathAnimator neptuneTovenuspath;
	public CameraPathAnimator neptuneTomarspath;
	public CameraPathAnimator neptuneToJupiterpath;
	public CameraPathAnimator neptuneToUranuspath;
	public CameraPathAnimator neptuneToSaturnpath;
	/// <summary>
	/// The planet it is at: 0 Mercury, 1 Venus, 2 Earth, 3 Mars and on outwards to 7 Neptune, not
	/// eventplay.nearPlanetEvent's index. It starts at 2 because explore mode begins at Earth.
	/// </summary>
	int counter=2;
	// Update is called once per frame
	void Update () {
	
		// eventplay.Update calls this too. Cues are consumed when shown, so the extra call cannot
		// show a line twice.
		ep.subtitlePlaying();
	}
	
	public void explore_nearPlanetEvent(int i)
	{
		// The index is passed on unchanged, so callers must use eventplay's numbering, where Earth
		// is 0 and Mercury 1.
		ep.nearPlanetEvent(i);
	 
	}
	
	
	//next planet function called when user want to next planet by menu bar
	public void moveTonextPlanet(string Destination)
	{
		
		//Earth planet
		if(counter==2)
		{
			// Destination must be a lower-case planet name written exactly as here. An
			// unrecognised name plays no path and leaves counter unchanged, and asking for Earth
			// while at Earth also does nothing.
			if(Destination=="mercury")
			{
				earthToMercuryPath.Play();
				// counter takes the destination as soon as the path starts, not when the camera
				// arrives.
				counter=0;
			}else if(Destination=="venus")
			{
				earthToVenusPath.Play();
				counter=1;
			}else if(Destination=="mars")
			{
				earthToMarsPath.Play();
				counter=3;
			}else if(Destination=="jupiter")
			{
				earthToJupiterPath.Play();
				counter=4;
			}else if(Destination=="saturn")
			{
				earthToSaturnPath.Play();
				counter=5;
			}else if(Destination=="uranus")
			{
				earthTouranusPath.Play();
				counter=6;
			}else if(Destination=="neptune")
			{
				earthToNeptunePath.Play();
				counter=7;
			}
		}
		
		
		//mercury plannet
		 if(counter==0)
		{
				
			// The planet blocks are separate ifs, not else-ifs, so after a move the block for the
			// new planet also runs in this same call. It sees the same Destination, which is its
			// own name, and that case is empty or absent, so no second path plays. For example,
			// Earth to Mercury sets counter to 0, then this block sees "mercury" and does nothing.
			// Any new destination must keep this property.
			if(Destination=="mercury")
			{
				
			}
	
			 if(Destination=="venus")
			{
				mercuryToVenuspath.Play();
				counter=1;
			}
			else if(Destination=="mars")
			{
				mercuryToMarspath.Play();
				counter=3;
			}else if(Destination=="earth")
			{
				mercuryToEarthpath.Play();
				counter=2;
			}else if(Destination=="jupiter")
			{
				mercuryToJupiterpath.Play();
				counter=4;
			}else if(Destination=="saturn")
			{
				mercuryToSaturnpath.Play();
				counter=5;
			}else if(Destination=="uranus")
			{
				mercuryToUranuspath.Play();
				counter=6;
			}else if(Destination=="neptune")
			{
				mercuryToNeptunepath.Play();
				counter=7;
			}
		}
		 // Blocks are checked in the order Earth, Mercury, then Venus outward. A move to a planet
		 // whose block has already passed, such as Mars to Earth, is not checked again in this
		 // call.
		 if(counter==1)
		{
		
			if(Destination=="mercury")
			{
				venusToMercurypath.Play();
				counter=0;
			}
			else if(Destination=="venus")
			{
				
			}
			else if(Destination=="mars")
			{
				venusToMarspath.Play();
				counter=3;
			}
			else if(Destination=="earth")
			{
				venusToEarthpath.Play();
				counter=2;
			}
			else if(Destination=="jupiter")
			{
				venusToJupiterpath.Play();
				counter=4;
			}
			else if(Destination=="saturn")
			{
				venusToSaturnpath.Play();
				counter=5;
			}
			else if(Destination=="uranus")
			{
				venusToUranuspath.Play();
				counter=6;
			}
			else if(Destination=="neptune")
			{
				venusToNeptunepath.Play();
				counter=7;
			}
		}
		 if(counter==3)
		{
			if(Destination=="mercury")
			{
				marsToMercurypath.Play();
				counter=0;
			}else if(Destination=="venus")
			{
				marsTovenuspath.Play();
				counter=1;
			}else if(Destination=="mars")
			{
				
			}
			else if(Destination=="earth")
			{
				marsToEarthpath.Play();
				counter=2;
			}else if(Destination=="jupiter")
			{
				marsToJupiterpath.Play();
				counter=4;
			}
			else if(Destination=="saturn")
			{
				marsToSaturnpath.Play();
				counter=5;
			}
			else if(Destination=="uranus")
			{
				marsToUranuspath.Play();
				counter=6;
			}
			else if(Destination=="neptune")
			{
				marsToNeptunepath.Play();
				counter=7;
			}
		}
		 // The Jupiter and Saturn blocks have no case for their own name, so asking for the
		 // current planet falls through every branch with no effect, just like the empty cases
		 // elsewhere.
		 if(counter==4)
		{
		
			if(Destination=="mercury")
			{
				jupiterToMercurypath.Play();
				counter=0;
			}else if(Destination=="venus")
			{
				jupiterTovenuspath.Play();
				counter=1;
			}else if(Destination=="mars")
			{
				jupiterTomarspath.Play();
				counter=3;
			}else if(Destination=="earth")
			{
				jupiterToEarthpath.Play();
				counter=2;
			}else if(Destination=="saturn")
			{
				jupiterToSaturnpath.Play();
				counter=5;
			}
			else if(Destination=="uranus")
			{
				jupiterToUranuspath.Play();
				counter=6;
			}
			else if(Destination=="neptune")
			{
				jupiterToNeptunepath.Play();
				counter=7;
			}
		}
		 if(counter==5)
		{
			
			if(Destination=="mercury")
			{
				saturnToMercurypath.Play();
				counter=0;
			}else if(Destination=="venus")
			{
				saturnTovenuspath.Play();
				counter=1;
			}else if(Destination=="mars")
			{
				saturnTomarspath.Play();
				counter=3;
			}else if(Destination=="earth")
			{
				saturnToEarthpath.Play();
				counter=2;
			}else if(Destination=="jupiter")
			{
				saturnToJupiterpath.Play();
				counter=4;
			}else if(Destination=="uranus")
			{
				saturnToUranuspath.Play();
				counter=6;
			}
			else if(Destination=="neptune")
			{
				saturnToNeptunepath.Play();
				counter=7;
			}
		}
		 if(counter==6)
		{
		
			if(Destination=="mercury")
			{
				uranusToMercurypath.Play();
				counter=0;
			}else if(Destination=="venus")
			{
				uranusTovenuspath.Play();
				counter=1;
			}else if(Destination=="mars")
			{
				uranusTomarspath.Play();
				counter=3;
			}else if(Destination=="earth")
			{
				uranusToEarthpath.Play();
				counter=2;
			}else if(Destination=="jupiter")
			{
				uranusToJupiterpath.Play();
				counter=4;
			}else if(Destination=="saturn")
			{
				uranusToSaturnpath.Play();
				counter=5;
			}
			else if(Destination=="uranus")
			{
				
			}
			else if(Destination=="neptune")
			{
				uranusToNeptunepath.Play();
				counter=7;
			}
		}
		 // This is the last block, so whatever it sets is final for the call.
		 if(counter==7)
		{
			if(Destination=="mercury")
			{
				neptuneToMercurypath.Play();
				counter=0;
			}else if(Destination=="venus")
			{
				neptuneTovenuspath.Play();
				counter=1;
			}else if(Destination=="mars")
			{
				neptuneTomarspath.Play();
				counter=3;
			}else if(Destination=="earth")
			{
				neptuneToEarthpath.Play();
				counter=2;
			}else if(Destination=="jupiter")
			{
				neptuneToJupiterpath.Play();
				counter=4;
			}else if(Destination=="saturn")
			{
				neptuneToSaturnpath.Play();
				counter=5;
			}else if(Destination=="uranus")
			{
				neptuneToUranuspath.Play();
				counter=6;
			}
			else if(Destination=="neptune")
			{
				
			}
		}
		
	}
	
}
