/*
 * Runs a narrated tour of the solar system. It moves the camera along path animators, fills the
 * planet fact labels, plays narration clips with timed subtitles and handles the dashboard
 * buttons. nearPlanetEvent and onthewayEvent each set planetinfo's clip and call Load, which fills
 * the parallel timevalue and sentences arrays from a text resource. Update then calls
 * subtitlePlaying every frame to show each line once playback reaches its cue. The text of
 * mode_txt also serves as the mode state: tourStart and ExploreStart write it, and nearPlanetEvent
 * compares it with "Explore Mode" to choose clips and buttons.
 */
using UnityEngine;
using UnityEngine.UI;
public class eventplay : MonoBehaviour
{
		public AudioSource planetinfo;
		public AudioSource bgMusic;
		public AudioClip intro_moon_earth_clip;
		public AudioClip holdon_AudioClip;
		public AudioClip proceedMercury_AudioClip;
		public AudioClip sunbig_AudioClip;		
		public AudioClip mercury_AudioClip;		
		public AudioClip thanksme_AudioClip;		
		public AudioClip guess_AudioClip;		
		public AudioClip venus_AudioClip;
		public AudioClip earth_AudioClip;
		public AudioClip nextmars_AudioClip;
		public AudioClip mars_AudioClip;
		public AudioClip howzthat_AudioClip;
		public AudioClip willreachjupiter_AudioClip;
		public AudioClip jupiterbig_AudioClip;
		public AudioClip jupiter_AudioClip;
		public AudioClip wow_AudioClip;
		public AudioClip excited_AudioClip;
		public AudioClip beautiful_AudioClip;
		public AudioClip saturn_AudioClip;
		public AudioClip thrilling_AudioClip;
		public AudioClip lastphase_AudioClip;
		public AudioClip nexturanus_AudioClip;
		public AudioClip uranus_AudioClip;
		public AudioClip lastneptune_AudioClip;
		public AudioClip sunBright_AudioClip;
		public AudioClip neptune_AudioClip;
		public AudioClip end_AudioClip;
		public GameObject detailtextCanvas;
		public GameObject fronttextCanvas;
		public GameObject right_textPanel;
		public GameObject left_textPanel;
		public GameObject tourPath;
		public GameObject planetButtoncanvas;
		public GameObject continuBtn;
		public GameObject c_Rectile;
		public Button tourmodeBtn;
		public Button exploremodeBtn;
		public Button rightPanelBtn;
		public Button leftPanelBtn;
		public Button musicBtn;
		public Button audioBtn;
		public Button currentTimeBtn;
		public Button timerBtn;
		public Button currentDateBtn;
		/// <summary>
		/// Holds the planet index from nearPlanetEvent plus one, so it stays 0 until the first
		/// arrival. playPlanet subtracts one to choose a path.
		/// </summary>
		int counter;
		/// <summary>
		/// Position of the next cue in timevalue and sentences. subtitlePlaying advances it after
		/// each shown line and sets it back to 0 whenever narration is not playing.
		/// </summary>
		int subtitleIndex;
		public Text PlanettitleTxt;
		public Text PlanetposotionTxt;
		public Text PlanetdfsTxt;
		public Text PlanetradiusTxt;
		public Text PlanetmassTxt;
		public Text PlanetlodTxt;
		public Text PlanetopTxt;
		public Text PlanetgravityTxt;	
		public Text currenttime;
		public Text currentDate;
		public Text mode_txt;
		public Text rightPaneltext_heading;
		public Text rightPaneltext_detail;		
		public Text leftPaneltext_detail;
		public Text frontText;
		/// <summary>
		/// Set by dashboard button 11. While it is true, Update clears and stops planetinfo every
		/// frame, so any narration started in the meantime is cut off on the next frame.
		/// </summary>
		bool isnarrationOff;
		/// <summary>
		/// True while the right panel is open. Update relabels the right panel button to OFF every
		/// frame while this holds.
		/// </summary>
		bool isrightPanel;
		//camera path animator instance for all planet path 
		public CameraPathAnimator camPath;
		public CameraPathAnimator onEarthPath;
		public CameraPathAnimator earthPath;
		public CameraPathAnimator mercuryPath;		
		public CameraPathAnimator venusPath;
		public CameraPathAnimator jupitorPath;
		public CameraPathAnimator marsPath;
		public CameraPathAnimator saturnPath;
		public CameraPathAnimator uranusPath;
		public CameraPathAnimator neptunePath;
		/// <summary>
		/// Cue times as whole-second strings, matched by index with sentences. Load writes one
		/// entry per resource line, so a subtitle resource can hold at most 50 lines.
		/// </summary>
		string[] timevalue=new string[50];
		string[] sentences=new string[50];
		/// <summary>
		/// Narration position cut down to whole seconds, so 4.9 s becomes 4, for comparison with
		/// the current cue.
		/// </summary>
		int playSecond;
		/// <summary>
		/// Remembers the button 9 toggle so that nearPlanetEvent does not reopen a detail canvas
		/// the user has hidden.
		/// </summary>
		bool isleftcanvasActive=true;
		/// <summary>
		/// Toggle states for buttons 10, 12 and 13. Each starts true, so the first press of each
		/// button turns its feature off.
		/// </summary>
		bool isbgMusic=true;
		bool iscurrentTime=true;
		bool iscurrentDate=true;
				
		
		//first time call
		void Start ()
		{
			// This text is not "Explore Mode", so until a mode is chosen nearPlanetEvent takes its
			// tour-mode branches.
			mode_txt.text="Gaze pointer at Tour Mode button for two seconds to start";
		}
	
		void Update ()
		{
			if(isrightPanel)
			{
				// Keeps the label in step with isrightPanel, because buttons 0 to 5 set the flag
				// without touching the label.
				rightPanelBtn.GetComponentInChildren<Text>().text="RIGHT\nPANEL\nOFF";
			}
			if(isnarrationOff)
			{
				// Runs every frame, so narration stays silent for as long as the toggle is on, not
				// only at the moment it is pressed.
				planetinfo.clip=null;
				planetinfo.Stop();
			}
			if(iscurrentTime)
			{
				// Uses a 12-hour clock with an AM/PM designator and is rewritten every frame. When
				// the toggle is off, the text was cleared once and is left untouched.
				currenttime.text=System.DateTime.Now.ToString("hh:mm tt");
			}
			if(iscurrentDate)
			{
				// Shows the day, the full month name, a comma and then the year, with no space
				// after the comma.
				currentDate.text=System.DateTime.Now.ToString("dd MMMM,yyyy");
			}
			// explore_event also calls this every frame. Each shown cue is consumed, so a second
			// call in the same frame cannot show the same line twice.
			subtitlePlaying();	
		}
		
		/// <summary>
		/// Shows one subtitle line when the narration's whole-second playback time equals the cue
		/// time at subtitleIndex. For example, a line "4/Hello" is shown once planetinfo.time reaches
		/// 4.0 and before it reaches 5.0.
		/// </summary>
		public void subtitlePlaying()
		{
			if(planetinfo.isPlaying)
			{
				playSecond=(int)planetinfo.time;
				// Cues must be in ascending time order. Only the cue at subtitleIndex is checked, so
				// a cue earlier than the one before it is never reached.
				if(subtitleIndex<timevalue.Length && timevalue[subtitleIndex]!=null && playSecond==int.Parse(timevalue[subtitleIndex]))
				{
					frontText.text=sentences[subtitleIndex];
					// Consumed cues are cleared, so each cue shows once per Load. After playback
					// stops and the index returns to 0, the null check at index 0 keeps a replay
					// of the same clip without subtitles until Load runs again.
					sentences[subtitleIndex]=null;
					timevalue[subtitleIndex]=null;
					subtitleIndex++;
				}
			}else
			{
				// Stopped or cleared narration also clears the subtitle, and the next clip starts
				// matching from its first cue.
				subtitleIndex=0;
				frontText.text=string.Empty;
			}
		}
		
		
		//on Raised pointer on left time machine btn 
		public void moveEvent ()
		{
				// Locks both mode buttons and hides the reticle, continue button, detail canvas
				// and planet buttons while camPath plays. tourStart and nearPlanetEvent turn these
				// back on later.
				tourmodeBtn.interactable=false;
				exploremodeBtn.interactable=false;
				c_Rectile.SetActive(false);
				continuBtn.SetActive(false);
				detailtextCanvas.SetActive(false);
				camPath.Play();
				planetinfo.Stop();
				planetinfo.clip=null;
				planetButtoncanvas.SetActive(false);
		}
		
		
		
		public void canvasEvent ()
		{
		}
		
		public void audioEvent ()
		{
		}
		
		//Pause Event if object has collider
		public void eventPause (int counter)
		{
				// The parameter hides the field of the same name. A value of 0 pauses the Earth
				// path and 1 pauses the Jupiter path, each together with camPath; any other value
				// does nothing.
				if (counter == 0) {
						earthPath.Pause ();
						camPath.Pause ();
				}
				if (counter == 1) {
						jupitorPath.Pause ();
						camPath.Pause ();
				}
		}
		
		//tour mode click by raised pointer two seconds
		public void tourStart ()
		{
				// Stops narration and camPath before starting onEarthPath, so the tour begins with
				// no clip and no main path running.
				planetinfo.Stop();
				planetinfo.clip=null;
				camPath.Stop();
				onEarthPath.Play ();
				planetButtoncanvas.SetActive(false);
				tourPath.SetActive (true);
				// Must be written before the nearPlanetEvent(0) call below, which reads this text.
				// With "Tour Mode", stop 0 plays the intro clip and subtitles instead of the Earth
				// ones.
				mode_txt.text="Tour Mode";
				frontText.text=string.Empty;
				continuBtn.SetActive(true);
				tourmodeBtn.interactable=false;
				exploremodeBtn.interactable=true;
				detailtextCanvas.SetActive(true);
				// Button labels name the action the next press will take, so this reads OFF
				// because the detail canvas was just opened.
				leftPanelBtn.GetComponentInChildren<Text>().text="LEFT\nPANEL\nOFF";
				nearPlanetEvent(0);
				planetButtoncanvas.SetActive(false);
		}
		
		//explore mode click by raised pointer two seconds
		public void ExploreStart ()
		{
				continuBtn.SetActive(false);
				onEarthPath.Play ();
				tourPath.SetActive (false);
				planetButtoncanvas.SetActive(true);
				// nearPlanetEvent compares against this exact text, so changing the wording
				// changes which branch every later arrival takes.
				mode_txt.text="Explore Mode";
				tourmodeBtn.interactable=true;
				exploremodeBtn.interactable=false;
				planetinfo.Stop();
				planetinfo.clip=null;
		}
		
		//Animation  set to default stage
		public void playPlanet ()
		{
				// counter holds the index plus one, so subtracting one gives nearPlanetEvent's
				// numbering. After nearPlanetEvent(4), counter is 5 and case 4 sets the Jupiter
				// path speed to 800. Before any arrival, counter is 0, the switch value is -1 and
				// no case runs.
				switch (counter - 1) {
				case 0:
						earthPath.pathSpeed = 100.0f;
						break;
				case 1:
						mercuryPath.pathSpeed = 50.0f;
						break;
				case 2:
						venusPath.pathSpeed = 60.0f;
						break;
				case 3:
						marsPath.pathSpeed = 70.0f;
						break;
				case 4:
						jupitorPath.pathSpeed = 800.0f;
						break;
				case 5:
						saturnPath.pathSpeed = 500.0f;
						break;
				case 6:
						uranusPath.pathSpeed = 100.0f;
						break;
				case 7:
						neptunePath.pathSpeed = 100.0f;
						break;
				}
		}
		
		//near planet event
		public void nearPlanetEvent (int counter)
		{
				// Stored one higher than the index, and playPlanet undoes that offset.
				this.counter=counter+1;
				// In explore mode, an arrival re-enables the planet buttons and the tour button.
				// In tour mode it enables only the explore button, so the user can leave the tour
				// at any stop.
				if(mode_txt.text=="Explore Mode")
				{
					planetButtoncanvas.SetActive(true);
					tourmodeBtn.interactable=true;
				}else
				{
					exploremodeBtn.interactable=true;
				}
				
				// The main camera path halts at each planet. Only other calls, such as moveEvent,
				// play it again.
				camPath.Pause ();
				// Index order is Earth 0, Mercury 1, Venus 2, Mars 3, Jupiter 4, Saturn 5, Uranus
				// 6, Neptune 7. Any other value changes no facts, clip or subtitles, but still
				// shows the panels and replays whatever clip is already set.
				switch (counter) {
				case 0:					
						if(mode_txt.text=="Explore Mode")
						{
							setPlanetInfo ("Earth","Third from Sun","149.6 million km","6,371 km","5.972 × 10^24 kg","1d 0h 0m ","365 days" ,"9.807 m/s2");
							// The clip is set right before Load, so narration and subtitle cues
							// change together. Both must refer to the same recording, or the cues
							// will appear at the wrong moments.
							planetinfo.clip=earth_AudioClip;						
							Load("3_earth");
							
						}else
						{
							setPlanetInfo ("Earth","Third from Sun","149.6 million km","6,371 km","5.972 × 10^24 kg","1d 0h 0m ","365 days" ,"9.807 m/s2");	
							// Tour mode opens at Earth with the intro narration instead of the
							// Earth narration, although the fact labels are the same.
							planetinfo.clip=intro_moon_earth_clip;
						
							Load("1_intro_moon_earth");
						}
						break;
						
				case 1:															
						setPlanetInfo ("Mercury","First from Sun","57.91 Million KM","2,440 km"," 3.285 × 10^23 kg","58d 15h 30m","88 days" ,"3.7 m/s²");
						planetinfo.clip=mercury_AudioClip;
						
						Load("5_mercury");
						break;
				case 2:															
						setPlanetInfo ("Vinus","Second from Sun","108.2 Million KM","6,052 km","4.867 × 10^24 kg","116d 18h 0m","224.701 days" ,"8.87 m/s²");
						planetinfo.clip=venus_AudioClip;
						Load("8_venus");
						break;
				case 3:															
						frontText.text="mars audiotext here";
						setPlanetInfo ("Mars", "Forth from Sun", "227.9 million km","3,390 km","6.39 × 10^23 kg","1d 0h 40m","686.971 days" ,"3.711 m/s²");
						planetinfo.clip=mars_AudioClip;
						Load("10_mars");					
						break;
				case 4:															
						setPlanetInfo ("Jupiter", "Fifth from Sun", "778.5 million KM","69,911 km","1.898 × 10^27 kg","0d 9h 56m","4,332.59 days" ,"24.79 m/s²");
						planetinfo.clip=jupiter_AudioClip;
						Load("14_jupiter");		
						break;
				case 5:															
						setPlanetInfo ("Saturn", "Sixth from Sun", "1.433 billion km","58,232 km","5.683 × 10^26 kg","0d 10h 42m","10,759.22 days" ,"10.44 m/s²");
						planetinfo.clip=saturn_AudioClip;
						Load("18_saturn");
						break;
				case 6:															
						setPlanetInfo ("Uranus", "Seventh from Sun", "2.877 billion KM","25,362 KM","8.681 × 10^25 kg","0d 17h 14m","30,688.5 days" ,"8.69 m/s2");
						planetinfo.clip=uranus_AudioClip;
						Load("22_uranus");				
						break;
				case 7:															
						setPlanetInfo ("Neptune", "Eighth from Sun", "4.498 billion km","24,622 km","1.024 × 10^26 kg","0d 16h 6m","60,182 days" ,"11.15 m/s2");
						planetinfo.clip=neptune_AudioClip;
						Load("25_neptune");		
						break;
				
				
				}
				// Respects the user's left-panel toggle instead of always opening the detail
				// canvas.
				if(isleftcanvasActive)
				{
					detailtextCanvas.SetActive(true);
				}
				fronttextCanvas.SetActive(true);
				continuBtn.SetActive(true);
				// Explore mode moves between planets through the planet buttons, so the continue
				// button shown just above is hidden again.
				if(mode_txt.text=="Explore Mode")
				{
					continuBtn.SetActive(false);
				}
				c_Rectile.SetActive(true);
				// Stop 0 waits 2 seconds before narration and every other stop waits 3. Cue times
				// count from the start of the clip, not from this call, so the delay does not
				// shift the subtitles.
				if(counter==0)
				{
					planetinfo.PlayDelayed(2);
				}else
				{
					planetinfo.PlayDelayed(3);
				}

		
		}
		
		//camera animation animation wait for six seconds or on continue button
		public void onthewayEvent (int i)
		{
			 // Each value from 0 to 17 picks one in-transit clip and its subtitle resource and
			 // plays it at once, with no arrival delay. Any other value does nothing.
			 if(i==0)
			{
				planetinfo.clip=holdon_AudioClip;
				// Load comes after the clip is set and before Play, so the cue arrays already
				// match the clip when subtitlePlaying first sees it playing.
				Load("2_hold_on");
				planetinfo.Play();	
							
			}
			
			 if(i==1)
			{
				planetinfo.clip=proceedMercury_AudioClip;
				Load("3_proceedtoMercury");
				planetinfo.Play();
			}
			
			if(i==2)
			{
				planetinfo.clip=sunbig_AudioClip;
				Load("4_sun_big");
				planetinfo.Play();
			}
			
			if(i==3)
			{
				planetinfo.clip=thanksme_AudioClip;
				Load("6_thanks_to_me");
				planetinfo.Play();
			}
			
			if(i==4)
			{
				planetinfo.clip=guess_AudioClip;
				Load("7_guess");
				planetinfo.Play();
			}
			
			if(i==5)
			{
				planetinfo.clip=nextmars_AudioClip;
				Load("9_nextmars");
				planetinfo.Play();
			}
			
			if(i==6)
			{
				planetinfo.clip=howzthat_AudioClip;
				Load("11_howz_that");
				planetinfo.Play();
			}
			if(i==7)
			{
				planetinfo.clip=willreachjupiter_AudioClip;
				Load("12_willreachjupiter");
				planetinfo.Play();
			}
			
			if(i==8)
			{
				planetinfo.clip=jupiterbig_AudioClip;
				Load("13_jupiter_big");
				planetinfo.Play();
			}
			
			if(i==9)
			{
				planetinfo.clip=wow_AudioClip;
				Load("15_wow");
				planetinfo.Play();
			}
			
			if(i==10)
			{
				planetinfo.clip=excited_AudioClip;
				Load("16_excitedtosee");
				planetinfo.Play();
			}
			
			if(i==11)
			{
				planetinfo.clip=beautiful_AudioClip;
				Load("17_howbeautiful");
				planetinfo.Play();
			}
			
			
			if(i==12)
			{
				planetinfo.clip=thrilling_AudioClip;
				Load("19_thrilling");
				planetinfo.Play();
			}
			
			if(i==13)
			{
				planetinfo.clip=lastphase_AudioClip;
				Load("20_lastphase");
				planetinfo.Play();
			}
			if(i==14)
			{
				planetinfo.clip=nexturanus_AudioClip;
				Load("21_next_uranus");
				planetinfo.Play();
			}
			
			if(i==15)
			{
				planetinfo.clip=lastneptune_AudioClip;
				Load("23_last_neptune");
				planetinfo.Play();
			}
			
			if(i==16)
			{
				planetinfo.clip=sunBright_AudioClip;
				Load("24_sun_bright");
				planetinfo.Play();
			}
			
			if(i==17)
			{
				// The final message also re-enables the reticle that moveEvent hides.
				c_Rectile.SetActive(true);
				planetinfo.clip=end_AudioClip;
				Load("26_end");
				planetinfo.Play();
			}
		}
		
		//set planet information
		public void setPlanetInfo (string _planetName,string _position,string _dfs, string _radius,string _mass, string _Lod,string _op,string _gravity)
		{
				// Copies each argument unchanged into the label matching its position in the
				// parameter list, so callers must keep that order. No units or formatting are
				// added.
				PlanettitleTxt.text = _planetName;
				PlanetposotionTxt.text = _position;
				PlanetdfsTxt.text = _dfs;
				PlanetradiusTxt.text = _radius;
				PlanetmassTxt.text = _mass;
				PlanetlodTxt.text = _Lod;
				PlanetopTxt.text=_op;
				PlanetgravityTxt.text = _gravity;
		}
		
		void Load(string fileName)
		{
				string[] sentencedata;
				string[] temp;
				// Finds a text asset by name under a Resources folder. Each line is one cue
				// written as seconds/text: the line "12/Look left" gives timevalue "12" and
				// sentences "Look left".
				TextAsset file = (TextAsset)Resources.Load (fileName);
				sentencedata= file.text.Split('\n');
				// Cues left from a longer file would be shown after this file's own.
				System.Array.Clear(timevalue,0,timevalue.Length);
				for( int j=0;j<sentencedata.Length;j++)
				{
						// Only the text before the first slash and the text between the first and
						// second slash are kept, so a slash inside a subtitle cuts it short. Every
						// line, including an empty one after a trailing newline, needs a slash and
						// a whole-number time, and the file can have at most 50 lines; otherwise
						// indexing here or int.Parse in subtitlePlaying throws.
						temp=sentencedata[j].Split('/');
						timevalue[j]=temp[0];
						sentences[j]=temp[1];
				}
			
		}
		
		/// <summary>
		/// Any btn_no outside 0 to 14 matches no branch and changes nothing.
		/// </summary>
		public void dashboard_interaction(int btn_no)
		{
			if(btn_no==0)
			{
				right_textPanel.SetActive(true);
				// Opening the panel through buttons 0 to 5 does not relabel the right panel button
				// here; Update does that on the next frame from isrightPanel.
				isrightPanel=true;
				rightPaneltext_heading.text="HEALTH & SAFETY WARNING";
				rightPaneltext_detail.text="1. Please check whethere you have configured your cardboard properly\n2. Not recommend to use for children under age 13\n3. Use only safe environment and set your body comfortably\n4. Take breaks in between\n5. Do not leave children alone\n6. If you feel any discomfort, stop immediately\n";
			}
			
			if(btn_no==1)
			{
				right_textPanel.SetActive(true);
				isrightPanel=true;
				rightPaneltext_heading.text="TIME";
				rightPaneltext_detail.text="1. This is an input based Virtual Reality experience where spaceship will stop at every planet.You have to gaze at continue button for to secondsto move forward\n2. The tour takes about 15 minutes to complete\n3. For explore mode, by selecting planet you can directly reach to respective planet";
			}
			
			if(btn_no==2)
			{
				right_textPanel.SetActive(true);
				isrightPanel=true;
				rightPaneltext_heading.text="MUSIC";
				rightPaneltext_detail.text="Headphone is recommended, as music and naration is integral part of experience";
			}
			
			if(btn_no==3)
			{
				right_textPanel.SetActive(true);
				isrightPanel=true;
				rightPaneltext_heading.text="HEAT";
				rightPaneltext_detail.text="Due to length of tour, your device may warm up during use.If you have any discomfort due to heat remove cardboard immediately";
			}
			
			if(btn_no==4)
			{
				right_textPanel.SetActive(true);
				isrightPanel=true;
				rightPaneltext_heading.text="BRIGHTNESS";
				rightPaneltext_detail.text="Your device brightness should be above 60%, to take full advantage of experience.";
			}
			
			if(btn_no==5)
			{
				right_textPanel.SetActive(true);
				isrightPanel=true;
				rightPaneltext_heading.text="LIMITED TESTING";
				rightPaneltext_detail.text="This application is tested with few device only.If you have any problem feel free to askus at  support@novastudio.example";
			}
			
			if(btn_no==6)
			{
				if(isrightPanel)
				{
				
					// This is the only place the label becomes ON, since Update only ever writes
					// OFF.
					right_textPanel.SetActive(false);
					rightPanelBtn.GetComponentInChildren<Text>().text="RIGHT\nPANEL\nON";
					isrightPanel=false;
				}else
				{
					right_textPanel.SetActive(true);
					rightPanelBtn.GetComponentInChildren<Text>().text="RIGHT\nPANEL\nOFF";
					isrightPanel=true;
				}
			}
			
			if(btn_no==7)
			{
				// The text below is set whether the panel is opening or closing, so the panel
				// shows the text of whichever of buttons 7 and 8 was pressed last.
				if(left_textPanel.activeInHierarchy)
				{
					left_textPanel.SetActive(false);
				}else
				{
					left_textPanel.SetActive(true);
				}
				leftPaneltext_detail.text="\n1. You can click button by looking at it for two seconds\n2. The application has two modes. Tour Mode and Explore Mode\n3. Tour mode  will take you to every planet with audio/text narration\n4. In Explore mode you can go to any planet by click at respective planet button from right side panel.\n5. Whenever spaceship stop, click continue button to move forward.\n6. If you have anyproblem, feel free to write us at support@novastudio.example";
			}
			if(btn_no==8)
			{
				if(left_textPanel.activeInHierarchy)
				{
					left_textPanel.SetActive(false);
				}else
				{
					left_textPanel.SetActive(true);
				}
				leftPaneltext_detail.text="Nova Studio is technology startup based in vibrant city Exampleville.\nA startup is committed and focused to the amazing world of Augmented Reality and Virtual Reality.We are team of crazy guys who are super exciting about Virtual Reality and Augmented Reality Technologies.We are putting focused efforts to deliver the best to customers using our products and services.\n\nSpecial thanks to Jordan Sample for audio narration\nConnect us @\nEmail:- support@novastudio.example\nWebsite :- www.novastudio.example\nFacebook :- nova.studio\nYouTube  :- NovaStudio";
			}
			
			if(btn_no==9) 
			{
				if(detailtextCanvas.activeInHierarchy)
				{
					detailtextCanvas.SetActive(false);
					// Also saved in isleftcanvasActive, so nearPlanetEvent keeps the canvas hidden
					// at later stops.
					isleftcanvasActive=false;	
					leftPanelBtn.GetComponentInChildren<Text>().text="LEFT\nPANEL\nON";				
				}else
				{
					detailtextCanvas.SetActive(true);
					isleftcanvasActive=true;
					leftPanelBtn.GetComponentInChildren<Text>().text="LEFT\nPANEL\nOFF";	
				}
			}		
				
			
			if(btn_no==10)
			{
				if(isbgMusic)
				{
					// The label names what the next press does, so it reads ON once the music has
					// stopped.
					bgMusic.Stop();								
					musicBtn.GetComponentInChildren<Text>().text="MUSIC\nON";
					isbgMusic=false;
				}else
				{
					bgMusic.Play();	
					musicBtn.GetComponentInChildren<Text>().text="MUSIC\nOFF";	
					isbgMusic=true;				
				}
			}
			
			if(btn_no==11)
			{
				if(!isnarrationOff)
				{
					// Hides subtitles and sets the flag that makes Update stop narration every
					// frame. Turning it back on restores subtitles but does not restart the
					// stopped clip.
					fronttextCanvas.SetActive(false);
					isnarrationOff=true;
				}else
				{
					fronttextCanvas.SetActive(true);
					isnarrationOff=false;
				}
			}
			
			if(btn_no==12)
			{
				if(iscurrentTime)
				{
					currentTimeBtn.GetComponentInChildren<Text>().text="SHOW\nCURRENT\nTIME";
					// Cleared once here, because Update stops rewriting the clock while the flag
					// is false.
					currenttime.text=string.Empty;
					iscurrentTime=false;
				}else
				{
					currentTimeBtn.GetComponentInChildren<Text>().text="HIDE\nCURRENT\nTIME";
					iscurrentTime=true;
				}		
			}
			
			if(btn_no==13)
			{
				if(iscurrentDate)
				{
					currentDateBtn.GetComponentInChildren<Text>().text="SHOW\nCURRENT\nDATE";
					// Same pattern as the time toggle: the date is blanked once and then no longer
					// refreshed.
					currentDate.text=string.Empty;
					iscurrentDate=false;
				}else
				{
					currentDateBtn.GetComponentInChildren<Text>().text="HIDE\nCURRENT\nDATE";
					iscurrentDate=true;
				}		
			}
			
			
			if(btn_no==14)
			{
				// Application.Quit has no effect inside the Unity editor, only in a built player.
				Application.Quit();
			}
		
		}
	
}
