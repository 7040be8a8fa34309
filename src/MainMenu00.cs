/*
 * Runs a Unity main-menu scene. It shows one group of canvases at a time, lets the player turn
 * four math operations on or off, set difficulty levels, browse unlocked puppies and music tracks,
 * change volumes, and load other scenes. Almost all lasting state lives in the static GlobalX
 * class, which this component reads and writes directly. Button handlers do little on their own:
 * they set ShowPanel, OptionsTab, a GlobalX level or a request flag. Update then acts on those
 * values each frame through PanelController, OptionsController, SetPuppy and the music and puppy
 * browse methods. Start has to run first, because it fetches the components, seeds defaults and
 * raises the flags that draw the first screen.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI; // for UI related

/// <summary>
/// Every public UI field is expected to be assigned in the Inspector, because Start calls
/// GetComponent on each one and the other methods use them without checks.
/// </summary>
public class MainMenu00 : MonoBehaviour
{
  //Local Variable Vars
  private long ThisSelectedPuppy; //max is 19, min is 0
	
	/// <summary>
	/// The on and off images come in pairs, one pair per math operation. While SelectedMathChange
	/// is set, Update shows exactly one image of each pair by giving it alpha 255 and giving its
	/// partner alpha 0.
	/// </summary>
	public Image SM01On;
	public Image SM01Off;
	public Image SM02On;
	public Image SM02Off;
	public Image SM03On;
	public Image SM03Off;
	public Image SM04On;
	public Image SM04Off;
	/// <summary>
	/// Update overwrites this text with GlobalX.MusicName on every frame, so it always shows
	/// whatever track name the global currently holds.
	/// </summary>
	public Text MusicName;

	/// <summary>
	/// Start hides this canvas, and LoadShower shows it again just before a scene load.
	/// </summary>
	public Canvas Loading;
	public Canvas CanSelect;
	public Canvas CanMain;

	/// <summary>
	/// PanelController chooses among these canvases by ShowPanel: 1, 2 and 3 pick CanGMnu1,
	/// CanGMnu2 and CanAreaMusic. The four options canvases are tabs, switched by OptionsController
	/// only while ShowPanel is 10.
	/// </summary>
	public Canvas CanGMnu1;
	public Canvas CanGMnu2;
	public Canvas CanAreaMusic;
	public Canvas CanOptions01;
	public Canvas CanOptions02;
	public Canvas CanOptions03;
	public Canvas CanOptions04;


	/// <summary>
	/// Tab buttons are laid out in rows S01 to S04, one row per options canvas. In row S0k,
	/// OptionsController makes button A0k non-interactable when OptionsTab is k-1, which marks the
	/// current tab.
	/// </summary>
	public Button OPMnuA01S01;
	public Button OPMnuA02S01;
	public Button OPMnuA03S01;
  public Button OPMnuA04S01;

	public Button OPMnuA01S02;
	public Button OPMnuA02S02;
	public Button OPMnuA03S02;
  public Button OPMnuA04S02;

	public Button OPMnuA01S03;
	public Button OPMnuA02S03;
	public Button OPMnuA03S03;
  public Button OPMnuA04S03;

	public Button OPMnuA01S04;
	public Button OPMnuA02S04;
	public Button OPMnuA03S04;
  public Button OPMnuA04S04;

	/// <summary>
	/// Filled by SetPuppy from GlobalX.PuppyName once the puppy info has been updated.
	/// </summary>
	public Text PuppyName;


	/// <summary>
	/// Each operation has four level buttons. OptionsController disables the one whose position
	/// matches the GlobalX level 0..3 and enables the other three.
	/// </summary>
	public Button OpMnuPlus01;
	public Button OpMnuPlus02;
	public Button OpMnuPlus03;
	public Button OpMnuPlus04;

	public Button OpMnuMinus01;
	public Button OpMnuMinus02;
	public Button OpMnuMinus03;
	public Button OpMnuMinus04;

	public Button OpMnuTimes01;
	public Button OpMnuTimes02;
	public Button OpMnuTimes03;
	public Button OpMnuTimes04;

	public Button OpMnuDivide01;
	public Button OpMnuDivide02;
	public Button OpMnuDivide03;
	public Button OpMnuDivide04;

	/// <summary>
	/// With TotalQustions 1 the second button is disabled, and with 2 the third. The first button
	/// stays interactable in every case.
	/// </summary>
	public Button OPMnuQuest01;
	public Button OPMnuQuest02;
	public Button OPMnuQuest03;

	public Button OpMnuAI01;
	public Button OpMnuAI02;
	public Button OpMnuAI03;
	public Button OpMnuAI04;

   /// <summary>
   /// Start sets these from the stored volumes and then hooks their change events to the listener
   /// methods.
   /// </summary>
   public Slider SoundFX;
   public Slider SoundMusic;
   public Text LoadTxt;

    /// <summary>
    /// Each counter is 0 or 1 and copies GlobalX.SM01OnOff to SM04OnOff. Update and the SelectMath
    /// handlers keep them in step so that MathNext can add them.
    /// </summary>
    private long Sm01Num;
    private long Sm02Num;
    private long Sm03Num;
    private long Sm04Num;
    /// <summary>
    /// Number of operations turned on, 0 to 4, as computed by MathNext.
    /// </summary>
    private long SmTotal;
	/// <summary>
	/// Panel codes handled by PanelController are 0, 1, 2, 3 and 10 (options). Any other value,
	/// such as the 7 set by AboutButton, is stored back as 0.
	/// </summary>
	private long ShowPanel;
	/// <summary>
	/// Options tab 0 to 3. OptionsController resets any other value to 0 while the options panel is
	/// showing.
	/// </summary>
	private long OptionsTab;

	/// <summary>
	/// Handlers set these to ask Update for a redraw. PanelController clears PanelChanged when it
	/// finishes.
	/// </summary>
	private bool OptionsChange;
	private bool PanelChanged;
	/// <summary>
	/// While this is set, Update repaints all four operation image pairs from the GlobalX on/off
	/// values.
	/// </summary>
	private bool SelectedMathChange;
  /// <summary>
  /// These are browse requests. Each stays raised across frames until its browse method lands on an
  /// unlocked entry, so Update moves the index one place per frame past every locked one.
  /// </summary>
  private bool nextPuppy;
  private bool prevPuppy;
  private bool nextMusic;
  private bool prevMusic;
	
	/// <summary>
	/// Seeds defaults and connects the UI before the first Update runs.
	/// </summary>
	private void Start ()
	{	
      // If all four operations are off, the first one is switched on so at least one is selected.
      // Sm01Num is set to match because MathNext adds these counters.
      if (GlobalX.SM01OnOff.Equals(false))
      {
        if (GlobalX.SM02OnOff.Equals(false))
        {
          if (GlobalX.SM03OnOff.Equals(false))
          {
            if (GlobalX.SM04OnOff.Equals(false))
            {
            GlobalX.SM01OnOff = true; ////onoff variable/////
            Sm01Num = 1; ////onoff variable /////
            }
          }
        }
      }
      
      // A question count of 0 becomes 1, the same thing OptionsController does with 0.
      if ((GlobalX.TotalQustions.Equals(0)))
      {
        GlobalX.TotalQustions = 1;
      }
      else if (GlobalX.TotalQustions.Equals(null))
      {
        GlobalX.TotalQustions = 1;
      }
			// Each reference is replaced by the component of the same type on its own GameObject.
			// These calls need every field assigned beforehand.
			Loading = Loading.GetComponent<Canvas> ();
			LoadTxt = LoadTxt.GetComponent<Text> ();
			SoundFX = SoundFX.GetComponent<Slider> ();
			SoundMusic = SoundMusic.GetComponent<Slider> ();
			// The slider values are set before the listeners are added, so this setup does not
			// trigger ListenerMethodFX or ListenerMethodMusic.
			SoundFX.value = GlobalX.FXVolume; // set value
			SoundMusic.value = GlobalX.MusicVolume; // set value

			// Each change reads the slider's current value back and passes it to the matching
			// listener method.
			SoundFX.onValueChanged.AddListener (delegate {
				ListenerMethodFX(SoundFX.value);});
			SoundMusic.onValueChanged.AddListener (delegate {
				ListenerMethodMusic(SoundMusic.value);});

			CanSelect = CanSelect.GetComponent<Canvas> ();
			CanMain = CanMain.GetComponent<Canvas> ();

			CanGMnu1 = CanGMnu1.GetComponent<Canvas> ();
			CanGMnu2 = CanGMnu2.GetComponent<Canvas> ();
            PuppyName = PuppyName.GetComponent<Text>();
            MusicName = MusicName.GetComponent<Text>();

       SM01On = SM01On.GetComponent<Image>();
       SM02On = SM02On.GetComponent<Image>();
       SM03On = SM03On.GetComponent<Image>();
       SM04On = SM04On.GetComponent<Image>();
       SM01Off = SM01Off.GetComponent<Image>();
       SM02Off = SM02Off.GetComponent<Image>();
       SM03Off = SM03Off.GetComponent<Image>();
       SM04Off = SM04Off.GetComponent<Image>();

			CanOptions01 = CanOptions01.GetComponent<Canvas> ();
			CanOptions02 = CanOptions02.GetComponent<Canvas> ();
			CanOptions03 = CanOptions03.GetComponent<Canvas> ();
			CanOptions04 = CanOptions04.GetComponent<Canvas> ();


       OPMnuQuest01 = OPMnuQuest01.GetComponent<Button>();
       OPMnuQuest02 = OPMnuQuest02.GetComponent<Button>();
       OPMnuQuest03 = OPMnuQuest03.GetComponent<Button>();

       OPMnuA01S01 = OPMnuA01S01.GetComponent<Button>();
			OPMnuA02S01 = OPMnuA02S01.GetComponent<Button>();
			OPMnuA03S01 = OPMnuA03S01.GetComponent<Button>();

			OPMnuA01S02 = OPMnuA01S02.GetComponent<Button>();
			OPMnuA02S02 = OPMnuA02S02.GetComponent<Button>();
			OPMnuA03S02 = OPMnuA03S02.GetComponent<Button>();

			OPMnuA01S03 = OPMnuA01S03.GetComponent<Button>();
			OPMnuA02S03 = OPMnuA02S03.GetComponent<Button>();
			OPMnuA03S03 = OPMnuA03S03.GetComponent<Button>();

			OpMnuPlus01 = OpMnuPlus01.GetComponent<Button>();
			OpMnuPlus02 = OpMnuPlus02.GetComponent<Button>();
			OpMnuPlus03 = OpMnuPlus03.GetComponent<Button>();
			OpMnuPlus04 = OpMnuPlus04.GetComponent<Button>();

			OpMnuMinus01 = OpMnuMinus01.GetComponent<Button>();
			OpMnuMinus02 = OpMnuMinus02.GetComponent<Button>();
			OpMnuMinus03 = OpMnuMinus03.GetComponent<Button>();
			OpMnuMinus04 = OpMnuMinus04.GetComponent<Button>();

			OpMnuTimes01 = OpMnuTimes01.GetComponent<Button>();
			OpMnuTimes02 = OpMnuTimes02.GetComponent<Button>();
			OpMnuTimes03 = OpMnuTimes03.GetComponent<Button>();
			OpMnuTimes04 = OpMnuTimes04.GetComponent<Button>();

			OpMnuDivide01 = OpMnuDivide01.GetComponent<Button>();
			OpMnuDivide02 = OpMnuDivide02.GetComponent<Button>();
			OpMnuDivide03 = OpMnuDivide03.GetComponent<Button>();
			OpMnuDivide04 = OpMnuDivide04.GetComponent<Button>();

			OpMnuAI01 = OpMnuAI01.GetComponent<Button>();
			OpMnuAI02 = OpMnuAI02.GetComponent<Button>();
			OpMnuAI03 = OpMnuAI03.GetComponent<Button>();
			OpMnuAI04 = OpMnuAI04.GetComponent<Button>();

			// Panel 0, together with the raised PanelChanged and OptionsChange, makes the first
			// Update draw the start panel and mark the current option buttons.
			ShowPanel = 0;
			OptionsChange = true;
			PanelChanged = true;

            nextMusic = false;


            GlobalX.IsInStore = false;
            // Shows the puppy that was already selected and browses on from it. SetPuppy runs once
            // GlobalX.PuppyInfoUpdated is raised.
            GlobalX.PuppyInfoNumber = GlobalX.SRPuppyselectedWW;
            ThisSelectedPuppy = GlobalX.SRPuppyselectedWW;

            // Requests info for the track that is already playing. Update then shows
            // GlobalX.MusicName each frame.
            GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
            GlobalX.GetMusicInfo = true;
   
            Loading.enabled = false;
			// Makes the first Update paint the operation images to match the globals.
			SelectedMathChange = true;
    }

    /// <summary>
    /// Stores the new effects volume and raises GlobalX.FXPlay with FXPlayNumber 0 on every slider
    /// change.
    /// </summary>
    public void ListenerMethodFX(float value)
    {
      GlobalX.FXVolume = value;
      GlobalX.FXPlayNumber = 0; //also play this forced file
      GlobalX.FXPlay = true;
    }
    /// <summary>
    /// Stores the music volume and raises GlobalX.MusicVolChanged for whatever code applies it.
    /// </summary>
    public void ListenerMethodMusic(float value)
    {
      GlobalX.MusicVolume = value;
      GlobalX.MusicVolChanged = true;
    }
	/// <summary>
	/// Runs once per frame. It handles Escape, repaints what the flags ask for, steps the music and
	/// puppy browse indexes, and refreshes the saving and music texts.
	/// </summary>
	private void Update ()
	{
        if (Input.GetKeyDown(KeyCode.Escape))
        {
          // Escape leaves the menu for the CenterStar scene straight away, without showing the
          // loading canvas.
          SceneManager.LoadScene("CenterStar"); // star central on esc
        }

			if (SelectedMathChange.Equals(true))
			 { 
				if (GlobalX.SM01OnOff.Equals(true))
				 {
              // Color32 takes red, green, blue and alpha in that order, so only alpha changes
              // here: 0 hides an image and 255 shows it.
              SM01Off.color = new Color32(255, 255, 255, 0);
              SM01On.color = new Color32(255, 255, 255, 255);
					Sm01Num = 1;
				}
				else
				 {
              Sm01Num = 0;
              SM01Off.color = new Color32(255, 255, 255, 255);
              SM01On.color = new Color32(255, 255, 255, 0);

				 }
				if (GlobalX.SM02OnOff.Equals(true))
				 {
              Sm02Num = 1;
              SM02Off.color = new Color32(255, 255, 255, 0);
              SM02On.color = new Color32(255, 255, 255, 255);

				}
				else
				{
              Sm02Num = 0;
              SM02Off.color = new Color32(255, 255, 255, 255);
              SM02On.color = new Color32(255, 255, 255, 0);

				}
				if (GlobalX.SM03OnOff.Equals(true))
				{
              Sm03Num = 1;
              SM03Off.color = new Color32(255, 255, 255, 0);
              SM03On.color = new Color32(255, 255, 255, 255);

				}
				else
				{
              Sm03Num = 0;
              SM03Off.color = new Color32(255, 255, 255, 255);
              SM03On.color = new Color32(255, 255, 255, 0);

				}
				if (GlobalX.SM04OnOff.Equals(true))
				{
              Sm04Num = 1;
              SM04Off.color = new Color32(255, 255, 255, 0);
              SM04On.color = new Color32(255, 255, 255, 255);

				}
				else
				{
              Sm04Num = 0;
              SM04Off.color = new Color32(255, 255, 255, 255);
              SM04On.color = new Color32(255, 255, 255, 0);

				}
			}


			// PanelController runs before OptionsController. When it enters panel 10 it raises
			// OptionsChange, so the tab is drawn in that same frame.
			if (PanelChanged.Equals(true))
				{ PanelController();}

			if (OptionsChange.Equals(true))
				{ OptionsController();}

			// Shows "Saving..." for as long as GlobalX.IsSaving stays set, and an empty text
			// otherwise.
			if (GlobalX.IsSaving.Equals(true))
				{ LoadTxt.text = "Saving...";}
			else
            { LoadTxt.text = string.Empty; }

            // While the flag is raised, the index is stepped before each check. The browse method
            // clears the flag only on an unlocked track. For example, starting at 3 with indexes 4
            // and 5 locked, successive frames visit 4, 5 and 6, and stop at 6 if MusicUnlocked07
            // is true.
            if (nextMusic.Equals(true))
            { GlobalX.MusicPlayNumber++; MusicNextMusic(); }
              if (prevMusic.Equals(true))
            { GlobalX.MusicPlayNumber--; MusicPrevMusic(); }

            // The puppy index wraps within 0..19. Going back from 0 gives 19, which checks
            // PuppyUnlocked20, and going forward from 19 gives 0.
            if (prevPuppy.Equals(true))
            { if (ThisSelectedPuppy.Equals(0)){ ThisSelectedPuppy = 19; }
            else { ThisSelectedPuppy = ThisSelectedPuppy - 1; } PuppiesPrevPuppy(); }
            if (nextPuppy.Equals(true))
            { if (ThisSelectedPuppy.Equals(19)){ ThisSelectedPuppy = 0; }
            else { ThisSelectedPuppy = ThisSelectedPuppy + 1; } PuppiesNextPuppy(); }

            // Runs only after some other code has raised GlobalX.PuppyInfoUpdated.
            if (GlobalX.PuppyInfoUpdated.Equals(true)) {SetPuppy();}

            // Copied every frame, so any change to GlobalX.MusicName shows up on the next frame.
            MusicName.text = GlobalX.MusicName;
    
	}


 /// <summary>
 /// Makes the browsed puppy the selected one and shows its name. It then clears PuppyInfoUpdated so
 /// each update is applied only once.
 /// </summary>
 void SetPuppy()
 {

           GlobalX.SRPuppyselectedWW = GlobalX.PuppyInfoNumber;
           PuppyName.text = GlobalX.PuppyName;
           GlobalX.PuppyInfoUpdated = false;

 }
 /// <summary>
 /// Looks up the unlock flag for the current index. If the puppy is unlocked, it clears prevPuppy
 /// and publishes the index as GlobalX.PuppyInfoNumber. If the puppy is locked, prevPuppy stays
 /// raised, so Update steps back another place on the next frame.
 /// </summary>
 void PuppiesPrevPuppy()
 {

          if (ThisSelectedPuppy.Equals(00))
          {
             // At index 0 a locked first puppy also sets GlobalX.ShowLockedPuppy to 20, and the
             // search keeps going by wrapping to 19.
             if (GlobalX.PuppyUnlocked01.Equals(false))
             { GlobalX.ShowLockedPuppy = 20; }
             else
             { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(01))
          {
            if (GlobalX.PuppyUnlocked02.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(02))
          {
            if (GlobalX.PuppyUnlocked03.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(03))
          {
            if (GlobalX.PuppyUnlocked04.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(04))
          {
            if (GlobalX.PuppyUnlocked05.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(05))
          {
            if (GlobalX.PuppyUnlocked06.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(06))
          {
            if (GlobalX.PuppyUnlocked07.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(07))
          {
            if (GlobalX.PuppyUnlocked08.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(08))
          {
            if (GlobalX.PuppyUnlocked09.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(09))
          {
            if (GlobalX.PuppyUnlocked10.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(10))
          {
            if (GlobalX.PuppyUnlocked11.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(11))
          {
            if (GlobalX.PuppyUnlocked12.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(12))
          {
            if (GlobalX.PuppyUnlocked13.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(13))
          {
            if (GlobalX.PuppyUnlocked14.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(14))
          {
            if (GlobalX.PuppyUnlocked15.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(15))
          {
            if (GlobalX.PuppyUnlocked16.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(16))
          {
            if (GlobalX.PuppyUnlocked17.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(17))
          {
            if (GlobalX.PuppyUnlocked18.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(18))
          {
            if (GlobalX.PuppyUnlocked19.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(19))
          {
            if (GlobalX.PuppyUnlocked20.Equals(false))
            {  }
            else
            { prevPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }

 }
 /// <summary>
 /// Mirrors PuppiesPrevPuppy, but for nextPuppy. An unlocked index clears the flag and is published
 /// as PuppyInfoNumber, while a locked index leaves the flag raised so the search moves forward.
 /// </summary>
 void PuppiesNextPuppy()
 {
          if (ThisSelectedPuppy.Equals(00))
          {
            if (GlobalX.PuppyUnlocked01.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(01))
          {
            if (GlobalX.PuppyUnlocked02.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(02))
          {
            if (GlobalX.PuppyUnlocked03.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(03))
          {
            if (GlobalX.PuppyUnlocked04.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(04))
          {
            if (GlobalX.PuppyUnlocked05.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(05))
          {
            if (GlobalX.PuppyUnlocked06.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(06))
          {
            if (GlobalX.PuppyUnlocked07.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(07))
          {
            if (GlobalX.PuppyUnlocked08.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(08))
          {
            if (GlobalX.PuppyUnlocked09.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(09))
          {
            if (GlobalX.PuppyUnlocked10.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(10))
          {
            if (GlobalX.PuppyUnlocked11.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(11))
          {
            if (GlobalX.PuppyUnlocked12.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(12))
          {
            if (GlobalX.PuppyUnlocked13.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(13))
          {
            if (GlobalX.PuppyUnlocked14.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(14))
          {
            if (GlobalX.PuppyUnlocked15.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(15))
          {
            if (GlobalX.PuppyUnlocked16.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(16))
          {
            if (GlobalX.PuppyUnlocked17.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(17))
          {
            if (GlobalX.PuppyUnlocked18.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(18))
          {
            if (GlobalX.PuppyUnlocked19.Equals(false))
            {  }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
          else if (ThisSelectedPuppy.Equals(19))
          {
            // At index 19 a locked last puppy also sets GlobalX.ShowLockedPuppy to -1, and the
            // search then wraps to 0.
            if (GlobalX.PuppyUnlocked20.Equals(false))
             {   GlobalX.ShowLockedPuppy = -1; }
            else
            { nextPuppy = false; GlobalX.PuppyInfoNumber = ThisSelectedPuppy; }
          }
 }

 /// <summary>
 /// Index k, for k from 0 to 12, checks MusicUnlocked with number k+1. If the track is unlocked, it
 /// clears nextMusic, raises MusicChanged, copies the index to MusicNumber and raises GetMusicInfo.
 /// Index 13 is set to -1 with the flag still raised, so the next frame's increment lands on 0.
 /// </summary>
 void MusicNextMusic()
 {
          if (GlobalX.MusicPlayNumber.Equals(00))
          {
            if (GlobalX.MusicUnlocked01.Equals(false))
            { }
            else
            {  nextMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(01))
          {
            if (GlobalX.MusicUnlocked02.Equals(false))
            { }
            else
            {  nextMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(02))
          {
            if (GlobalX.MusicUnlocked03.Equals(false))
            { }
            else
            {  nextMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(03))
          {
            if (GlobalX.MusicUnlocked04.Equals(false))
            { }
            else
            {  nextMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(04))
          {
            if (GlobalX.MusicUnlocked05.Equals(false))
            { }
            else
            {  nextMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(05))
          {
            if (GlobalX.MusicUnlocked06.Equals(false))
            { }
            else
            {  nextMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(06))
          {
            if (GlobalX.MusicUnlocked07.Equals(false))
            { }
            else
            {  nextMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(07))
          {
            if (GlobalX.MusicUnlocked08.Equals(false))
            { }
            else
            {  nextMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(08))
          {
            if (GlobalX.MusicUnlocked09.Equals(false))
            { }
            else
            {  nextMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(09))
          {
            if (GlobalX.MusicUnlocked10.Equals(false))
            { }
            else
            {  nextMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(10))
          {
            if (GlobalX.MusicUnlocked11.Equals(false))
            { }
            else
            {  nextMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(11))
          {
            if (GlobalX.MusicUnlocked12.Equals(false))
            { }
            else
            {  nextMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(12))
          {
            // At index 12 a locked track also writes -1 to GlobalX.MusicNumber before the search
            // goes on.
            if (GlobalX.MusicUnlocked13.Equals(false))
            {  GlobalX.MusicNumber = -1; }
            else
            {  nextMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(13))
          { GlobalX.MusicPlayNumber = -1; }
 }
 /// <summary>
 /// Mirrors MusicNextMusic for prevMusic, using the same unlock mapping and the same updates on
 /// success.
 /// </summary>
 void MusicPrevMusic()
 {
          // A negative index wraps to 13 with prevMusic still raised, and the next frame
          // decrements it to 12 before checking MusicUnlocked13. For example, starting from 0, the
          // frames give -1, then 13, then 12.
          if (GlobalX.MusicPlayNumber < 0)
          {
            GlobalX.MusicPlayNumber = 13;
          }
          else if (GlobalX.MusicPlayNumber.Equals(00))
          {
            if (GlobalX.MusicUnlocked01.Equals(false))
            { }
            else
            {  prevMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(01))
          {
            if (GlobalX.MusicUnlocked02.Equals(false))
            { }
            else
            {  prevMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(02))
          {
            if (GlobalX.MusicUnlocked03.Equals(false))
            { }
            else
            {  prevMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(03))
          {
            if (GlobalX.MusicUnlocked04.Equals(false))
            { }
            else
            {  prevMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(04))
          {
            if (GlobalX.MusicUnlocked05.Equals(false))
            { }
            else
            {  prevMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(05))
          {
            if (GlobalX.MusicUnlocked06.Equals(false))
            { }
            else
            {  prevMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(06))
          {
            if (GlobalX.MusicUnlocked07.Equals(false))
            { }
            else
            {  prevMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(07))
          {
            if (GlobalX.MusicUnlocked08.Equals(false))
            { }
            else
            {  prevMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(08))
          {
            if (GlobalX.MusicUnlocked09.Equals(false))
            { }
            else
            {  prevMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(09))
          {
            if (GlobalX.MusicUnlocked10.Equals(false))
            { }
            else
            {  prevMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(10))
          {
            if (GlobalX.MusicUnlocked11.Equals(false))
            { }
            else
            {  prevMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(11))
          {
            if (GlobalX.MusicUnlocked12.Equals(false))
            { }
            else
            {  prevMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
                GlobalX.GetMusicInfo = true; }
          }
          else if (GlobalX.MusicPlayNumber.Equals(12))
          {
            if (GlobalX.MusicUnlocked13.Equals(false))
            { }
            else
            {  prevMusic = false; GlobalX.MusicChanged = true; 
                GlobalX.MusicNumber = GlobalX.MusicPlayNumber; 
                GlobalX.GetMusicInfo = true; }
          }
 }
 /// <summary>
 /// Hides every panel first and then enables only the pair for ShowPanel, so exactly one panel group
 /// is showing after a switch.
 /// </summary>
 void PanelController()
 {

		// Start has to have run first, because CanAreaMusic and the option canvases are used here
		// without a null check.
		CanMain.enabled = false;
		CanSelect.enabled = false;

		CanGMnu1.enabled = false;
		CanGMnu2.enabled = false;
		CanAreaMusic.enabled = false;
		CanOptions01.enabled = false;
		CanOptions02.enabled = false;
		CanOptions03.enabled = false;
		CanOptions04.enabled = false;
		if (ShowPanel == 0)
		{
			CanMain.enabled = true;
			CanSelect.enabled = true;
		}
		else if (ShowPanel == 1)
		{
			CanMain.enabled = true;
			CanGMnu1.enabled = true;
		}
		else if (ShowPanel == 2)
		{
			CanMain.enabled = true;
			CanGMnu2.enabled = true;
		}
		else if (ShowPanel == 3)
		{
			CanMain.enabled = true;
			CanAreaMusic.enabled = true;
		}
		else if (ShowPanel == 10)
		{
			// Panel 10 shows only the main canvas here and raises OptionsChange, so
			// OptionsController turns on the tab canvas chosen by OptionsTab.
			CanMain.enabled = true;
			OptionsChange = true;
		}
		else
		{
			// Any other code, for example 7 from AboutButton, falls back to panel 0 and is stored
			// as 0.
			ShowPanel = 0;
			CanMain.enabled = true;
			CanSelect.enabled = true;
		}
		// Cleared last, so Update calls this method once per request.
		PanelChanged = false;
 }

	//button methods area

	public void SelectMathBack ()
	{
		ShowPanel = 0;
		PanelChanged = true;
	}

	public void PuppSelectBack ()
	{
		// Goes back to panel 1, which shows CanGMnu1 next to the main canvas.
		ShowPanel = 1;
		PanelChanged = true;
	}

	public void NextMusic ()
	{
     // Only raises the request. Update does the stepping and MusicNextMusic does the unlock
     // search.
     nextMusic = true;
	}

	public void PrevMusic ()
	{
     prevMusic = true;
	}

	public void NextPuppy()
	{
		nextPuppy = true;
	}
	public void PrevPuppy()
	{
		// Only raises the request. Update wraps the index and PuppiesPrevPuppy searches for an
		// unlocked puppy.
		prevPuppy = true;
	}

	public void OptionsB01 ()
	{
		// OptionsB01, OptionsB02, OptionsB03 and OptionsB05 select tabs 0, 1, 2 and 3 in that
		// order.
		OptionsTab = 0;
		OptionsChange = true;
	}

	public void OptionsB02 ()
	{
		OptionsTab = 1;
		OptionsChange = true;
	}

	public void OptionsB03 ()
	{
		OptionsTab = 2;
		OptionsChange = true;
	}
	public void OptionsB05 ()
	{
		OptionsTab = 3;
		OptionsChange = true;
	}



    public void OptionsB04() //saving
	{ 
        // Raising IsSaving makes Update show "Saving..." while it stays set. The tab is reset to
        // 0, and the switch to panel 0 makes PanelController hide the option canvases.
        GlobalX.IsSaving = true; 
        OptionsTab = 0;
		ShowPanel = 0;
		PanelChanged = true;
	}
	/// <summary>
	/// Shows the options tab picked by OptionsTab, but only while ShowPanel is 10. In each group of
	/// buttons, the button for the current value is made non-interactable as a marker of the
	/// selection.
	/// </summary>
	private void OptionsController ()
	{
		if (ShowPanel == 10)
		{
			// Each branch enables one tab canvas and disables the tab button for that tab in its
			// own row.
			if (OptionsTab == 0) 
			{
				CanOptions01.enabled = true;
				CanOptions02.enabled = false;
				CanOptions03.enabled = false;
				CanOptions04.enabled = false;
				OPMnuA01S01.interactable = false;
				OPMnuA02S01.interactable = true;
				OPMnuA03S01.interactable = true;
				OPMnuA04S01.interactable = true;

			}
			else if (OptionsTab == 1) 
			{
				CanOptions01.enabled = false;
				CanOptions02.enabled = true;
				CanOptions03.enabled = false;
				CanOptions04.enabled = false;
				OPMnuA01S02.interactable = true;
				OPMnuA02S02.interactable = false;
				OPMnuA03S02.interactable = true;
				OPMnuA04S02.interactable = true;

			}
			else if (OptionsTab == 2) 
			{
				CanOptions01.enabled = false;
				CanOptions02.enabled = false;
				CanOptions03.enabled = true;
				CanOptions04.enabled = false;
				OPMnuA01S03.interactable = true;
				OPMnuA02S03.interactable = true;
				OPMnuA03S03.interactable = false;
				OPMnuA04S03.interactable = true;


			}
			else if (OptionsTab == 3) 
			{
				CanOptions01.enabled = false;
				CanOptions02.enabled = false;
				CanOptions03.enabled = false;
				CanOptions04.enabled = true;
				OPMnuA01S04.interactable = true;
				OPMnuA02S04.interactable = true;
				OPMnuA03S04.interactable = true;
				OPMnuA04S04.interactable = false;


			}
			else
			{
				// An out-of-range tab is stored back as 0 and drawn as tab 0.
				OptionsTab = 0;
				CanOptions01.enabled = true;
				CanOptions02.enabled = false;
				CanOptions03.enabled = false;
				CanOptions04.enabled = false;
				OPMnuA01S01.interactable = false;
				OPMnuA02S01.interactable = true;
				OPMnuA03S01.interactable = true;
				OPMnuA04S01.interactable = true;
			}
		}
		else 
		{
			// Outside panel 10 all four tab canvases are hidden, but the level buttons below are
			// still updated.
			CanOptions01.enabled = false;
			CanOptions02.enabled = false;
			CanOptions03.enabled = false;
			CanOptions04.enabled = false;
		}

////onoff1 ailevels options
			if (GlobalX.PlusLevel.Equals(0))
			{
				// The level groups from here on run on every call, whatever ShowPanel is. For
				// example, PlusLevel 2 leaves only OpMnuPlus03 non-interactable.
				OpMnuPlus01.interactable = false;
				OpMnuPlus02.interactable = true;
				OpMnuPlus03.interactable = true;
				OpMnuPlus04.interactable = true;
			}
			else if (GlobalX.PlusLevel.Equals(1))
			{
				OpMnuPlus01.interactable = true;
				OpMnuPlus02.interactable = false;
				OpMnuPlus03.interactable = true;
				OpMnuPlus04.interactable = true;
			}
			else if (GlobalX.PlusLevel.Equals(2))
			{
				OpMnuPlus01.interactable = true;
				OpMnuPlus02.interactable = true;
				OpMnuPlus03.interactable = false;
				OpMnuPlus04.interactable = true;
			}
			else if (GlobalX.PlusLevel.Equals(3))
			{
				OpMnuPlus01.interactable = true;
				OpMnuPlus02.interactable = true;
				OpMnuPlus03.interactable = true;
				OpMnuPlus04.interactable = false;
			}
			else
			{
				// A level outside 0..3 is stored back as 0 and marked with the first button. The
				// Minus, AI, Times and Divide groups below follow the same rule.
				GlobalX.PlusLevel = 0;
				OpMnuPlus01.interactable = false;
				OpMnuPlus02.interactable = true;
				OpMnuPlus03.interactable = true;
				OpMnuPlus04.interactable = true;
			}

		    // Only the values 1 and 2 are kept. A value of 0 or any other number becomes 1, which
		    // marks the second button.
		    if (GlobalX.TotalQustions.Equals(0))
		    {
          GlobalX.TotalQustions = 1;
			OPMnuQuest01 .interactable = true;
			OPMnuQuest02.interactable = false;
			OPMnuQuest03.interactable = true;
		    }
		    else if (GlobalX.TotalQustions.Equals(1))
		    {
			OPMnuQuest01.interactable = true;
			OPMnuQuest02.interactable = false;
			OPMnuQuest03.interactable = true;
		    }
		    else if (GlobalX.TotalQustions.Equals(2))
		    {
			OPMnuQuest01.interactable = true;
			OPMnuQuest02.interactable = true;
			OPMnuQuest03.interactable = false;
		    }
		    else
		    {
          GlobalX.TotalQustions = 1;
			OPMnuQuest01 .interactable = true;
			OPMnuQuest02.interactable = false;
			OPMnuQuest03.interactable = true;
		    }
			
			
			if (GlobalX.MinusLevel.Equals(0))
			{
				OpMnuMinus01.interactable = false;
				OpMnuMinus02.interactable = true;
				OpMnuMinus03.interactable = true;
				OpMnuMinus04.interactable = true;
			}
			else if (GlobalX.MinusLevel.Equals(1))
			{
				OpMnuMinus01.interactable = true;
				OpMnuMinus02.interactable = false;
				OpMnuMinus03.interactable = true;
				OpMnuMinus04.interactable = true;
			}
			else if (GlobalX.MinusLevel.Equals(2))
			{
				OpMnuMinus01.interactable = true;
				OpMnuMinus02.interactable = true;
				OpMnuMinus03.interactable = false;
				OpMnuMinus04.interactable = true;
			}
			else if (GlobalX.MinusLevel.Equals(3))
			{
				OpMnuMinus01.interactable = true;
				OpMnuMinus02.interactable = true;
				OpMnuMinus03.interactable = true;
				OpMnuMinus04.interactable = false;
			}
			else
			{
				GlobalX.MinusLevel = 0;
				OpMnuMinus01.interactable = false;
				OpMnuMinus02.interactable = true;
				OpMnuMinus03.interactable = true;
				OpMnuMinus04.interactable = true;
			}

			// AILevel uses the same 0..3 mapping to the four OpMnuAI buttons.
			if (GlobalX.AILevel.Equals(0))
			{
				OpMnuAI01.interactable = false;
				OpMnuAI02.interactable = true;
				OpMnuAI03.interactable = true;
				OpMnuAI04.interactable = true;
			}
			else if (GlobalX.AILevel.Equals(1))
			{
				OpMnuAI01.interactable = true;
				OpMnuAI02.interactable = false;
				OpMnuAI03.interactable = true;
				OpMnuAI04.interactable = true;
			}
			else if (GlobalX.AILevel.Equals(2))
			{
				OpMnuAI01.interactable = true;
				OpMnuAI02.interactable = true;
				OpMnuAI03.interactable = false;
				OpMnuAI04.interactable = true;
			}
			else if (GlobalX.AILevel.Equals(3))
			{
				OpMnuAI01.interactable = true;
				OpMnuAI02.interactable = true;
				OpMnuAI03.interactable = true;
				OpMnuAI04.interactable = false;
			}
			else
			{
				GlobalX.AILevel = 0;
				OpMnuAI01.interactable = false;
				OpMnuAI02.interactable = true;
				OpMnuAI03.interactable = true;
				OpMnuAI04.interactable = true;
			}

			
			if (GlobalX.TimesLevel.Equals(0))
			{
				OpMnuTimes01.interactable = false;
				OpMnuTimes02.interactable = true;
				OpMnuTimes03.interactable = true;
				OpMnuTimes04.interactable = true;
			}
			else if (GlobalX.TimesLevel.Equals(1))
			{
				OpMnuTimes01.interactable = true;
				OpMnuTimes02.interactable = false;
				OpMnuTimes03.interactable = true;
				OpMnuTimes04.interactable = true;
			}
			else if (GlobalX.TimesLevel.Equals(2))
			{
				OpMnuTimes01.interactable = true;
				OpMnuTimes02.interactable = true;
				OpMnuTimes03.interactable = false;
				OpMnuTimes04.interactable = true;
			}
			else if (GlobalX.TimesLevel.Equals(3))
			{
				OpMnuTimes01.interactable = true;
				OpMnuTimes02.interactable = true;
				OpMnuTimes03.interactable = true;
				OpMnuTimes04.interactable = false;
			}
			else
			{
				GlobalX.TimesLevel = 0;
				OpMnuTimes01.interactable = false;
				OpMnuTimes02.interactable = true;
				OpMnuTimes03.interactable = true;
				OpMnuTimes04.interactable = true;
			}
			
			if (GlobalX.DivideLevel.Equals(0))
			{
				OpMnuDivide01.interactable = false;
				OpMnuDivide02.interactable = true;
				OpMnuDivide03.interactable = true;
				OpMnuDivide04.interactable = true;
			}
			else if (GlobalX.DivideLevel.Equals(1))
			{
				OpMnuDivide01.interactable = true;
				OpMnuDivide02.interactable = false;
				OpMnuDivide03.interactable = true;
				OpMnuDivide04.interactable = true;
			}
			else if (GlobalX.DivideLevel.Equals(2))
			{
				OpMnuDivide01.interactable = true;
				OpMnuDivide02.interactable = true;
				OpMnuDivide03.interactable = false;
				OpMnuDivide04.interactable = true;
			}
			else if (GlobalX.DivideLevel.Equals(3))
			{
				OpMnuDivide01.interactable = true;
				OpMnuDivide02.interactable = true;
				OpMnuDivide03.interactable = true;
				OpMnuDivide04.interactable = false;
			}
			else
			{
				GlobalX.DivideLevel = 0;
				OpMnuDivide01.interactable = false;
				OpMnuDivide02.interactable = true;
				OpMnuDivide03.interactable = true;
				OpMnuDivide04.interactable = true;
			}

		
	}

	//BUTTON METHODS

	public void AiB01 ()
	{
		// Each level handler writes a fixed value 0..3 into a GlobalX level and raises
		// OptionsChange, so OptionsController moves the disabled marker.
		GlobalX.AILevel = 0;
		OptionsChange = true;
	}
	public void AiB02 ()
	{
		GlobalX.AILevel = 1;
		OptionsChange = true;
	}
	public void AiB03 ()
	{
		GlobalX.AILevel = 2;
		OptionsChange = true;
	}
	public void AiB04 ()
	{
		GlobalX.AILevel = 3;
		OptionsChange = true;
	}
	public void QuestionsB01 ()
	{
		// QuestionsB01 and QuestionsB02 both store 1, and QuestionsB03 stores 2.
		GlobalX.TotalQustions = 1;
		OptionsChange = true;
	}
	public void QuestionsB02 ()
	{
		GlobalX.TotalQustions = 1;
		OptionsChange = true;
	}
	public void QuestionsB03 ()
	{
		GlobalX.TotalQustions = 2;
		OptionsChange = true;
	}

	
	public void Plus0x5 ()
	{
		// The Plus, Minus, Times and Divide handlers store levels 0 to 3 in the order of their
		// four buttons.
		GlobalX.PlusLevel = 0;
		OptionsChange = true;
	}
	public void Plus0x10 ()
	{
		GlobalX.PlusLevel = 1;
		OptionsChange = true;
	}
	public void Plus0x20 ()
	{
		GlobalX.PlusLevel = 2;
		OptionsChange = true;
	}
	public void Plus0x50 ()
	{
		GlobalX.PlusLevel = 3;
		OptionsChange = true;
	}
	public void Minus0x10 ()
	{
		GlobalX.MinusLevel = 0;
		OptionsChange = true;
	}
	public void Minus0x20 ()
	{
		GlobalX.MinusLevel = 1;
		OptionsChange = true;
	}
	public void Minus0x50 ()
	{
		GlobalX.MinusLevel = 2;
		OptionsChange = true;
	}
	public void Minus0x100 ()
	{
		GlobalX.MinusLevel = 3;
		OptionsChange = true;
	}
	public void TimesB01 ()
	{
		GlobalX.TimesLevel = 0;
		OptionsChange = true;
	}
	public void TimesB02 ()
	{
		GlobalX.TimesLevel = 1;
		OptionsChange = true;
	}
	public void TimesB03 ()
	{
		GlobalX.TimesLevel = 2;
		OptionsChange = true;
	}
	public void TimesB04 ()
	{
		GlobalX.TimesLevel = 3;
		OptionsChange = true;
	}
	public void DivideB01 ()
	{
		GlobalX.DivideLevel = 0;
		OptionsChange = true;
	}
	public void DivideB02 ()
	{
		GlobalX.DivideLevel = 1;
		OptionsChange = true;
	}
	public void DivideB03 ()
	{
		GlobalX.DivideLevel = 2;
		OptionsChange = true;
	}
	public void DivideB04 ()
	{
		GlobalX.DivideLevel = 3;
		OptionsChange = true;
	}

	public void StartButton ()
	{
		// Panel 1 shows CanGMnu1 next to the main canvas.
		ShowPanel = 1;
		PanelChanged = true;
	}
	public void AreaMusicButton ()
	{
		// Panel 3 shows CanAreaMusic next to the main canvas.
		ShowPanel = 3;
		PanelChanged = true;
	}
	public void OptionsButton ()
	{
		// Panel 10 shows the main canvas, and OptionsController adds the current options tab.
		ShowPanel = 10;
		PanelChanged = true;
	}
	public void AboutButton ()
	{
		// PanelController has no case for 7, so this call ends on panel 0 with ShowPanel reset to
		// 0.
		ShowPanel = 7;
		PanelChanged = true;
	}
	//area button
	private void LoadShower() 
	{
		// Shows only the loading canvas by hiding every menu canvas. The scene-loading handlers
		// call this before loading a scene.
		Loading.enabled = true;
		CanSelect.enabled = false;
		CanMain.enabled = false;
		CanGMnu1.enabled = false;
		CanGMnu2.enabled = false;
		CanAreaMusic.enabled = false;
		CanOptions01.enabled = false;
		CanOptions02.enabled = false;
		CanOptions03.enabled = false;
		CanOptions04.enabled = false;

	}
    public void StarCentralButton()
    {
        LoadShower();
        // Loads the same scene as the Escape key, but shows the loading canvas first.
        SceneManager.LoadScene("CenterStar");
    }
    public void StoreButton()
    {
        LoadShower();
        SceneManager.LoadScene("StoreWindows");
    }
    public void CreditsButton()
    {
        // Unlike the other scene buttons, this does not call LoadShower, so the menu canvases stay
        // as they are until the scene changes.
        SceneManager.LoadScene("Credits");
    }

	public void LoadGameButton ()
	{
		LoadShower();
		// PlayArea values 0 to 4 each choose a scene and set AreaNumber to PlayArea + 1. For
		// example, PlayArea 2 loads ByteCity and sets AreaNumber to 3.
		if (GlobalX.PlayArea.Equals(0))
		{
			SceneManager.LoadScene("WaterWoods");
			GlobalX.AreaNumber = 1;
		}
		else if (GlobalX.PlayArea.Equals(1))
		{
			SceneManager.LoadScene("SunnySands");
			GlobalX.AreaNumber = 2;
		}
		else if (GlobalX.PlayArea.Equals(2))
		{
			SceneManager.LoadScene("ByteCity");
			GlobalX.AreaNumber = 3;
		}
		else if (GlobalX.PlayArea.Equals(3))
		{
			SceneManager.LoadScene("RainbowHills");
			GlobalX.AreaNumber = 4;
		}
		else if (GlobalX.PlayArea.Equals(4))
		{
			SceneManager.LoadScene("MtScooter");
			GlobalX.AreaNumber = 5;
		}
		else
		{
			// An unknown PlayArea is reset to 0 and WaterWoods is loaded, but AreaNumber keeps its
			// previous value.
			GlobalX.PlayArea = 0;
			SceneManager.LoadScene("WaterWoods");
		}
	}


    	public void SelectMath01()
	{
		// Flips operation 1, keeps Sm01Num in step with it, and asks Update to repaint that
		// operation's images.
		if (GlobalX.SM01OnOff.Equals(true))
		{
          GlobalX.SM01OnOff = false; Sm01Num = 0;
		  SelectedMathChange = true;
		}
		else
		{
          GlobalX.SM01OnOff = true; Sm01Num = 1;  
			SelectedMathChange = true;
		}
	}
	public void SelectMath02()
	{
		// Same toggle for operation 2, using SM02OnOff and Sm02Num.
		if (GlobalX.SM02OnOff.Equals(true))
		{
          GlobalX.SM02OnOff = false; Sm02Num = 0;
		 SelectedMathChange = true;
		}
		else
		{
          GlobalX.SM02OnOff = true; Sm02Num = 1;
		 SelectedMathChange = true;
		}
	}
	public void SelectMath03()
	{
		// Same toggle for operation 3, using SM03OnOff and Sm03Num.
		if (GlobalX.SM03OnOff.Equals(true))
		{
          GlobalX.SM03OnOff = false; Sm03Num = 0;
				 SelectedMathChange = true;
		}
		else
		{
          GlobalX.SM03OnOff = true; Sm03Num = 1;
				 SelectedMathChange = true;
		}
	}
	public void SelectMath04()
	{
		// Same toggle for operation 4, using SM04OnOff and Sm04Num.
		if (GlobalX.SM04OnOff.Equals(true))
		{
          GlobalX.SM04OnOff = false; Sm04Num = 0;
				 SelectedMathChange = true;
		}
		else
		{
          GlobalX.SM04OnOff = true; Sm04Num = 1;
				 SelectedMathChange = true;
		}
	}

	/// <summary>
	/// Counts the selected operations (0..4) and stores the total globally. With zero selected the
	/// menu stays where it is, and otherwise it moves on to panel 2.
	/// </summary>
	public void MathNext()
	{
		// For example, with operations 1 and 3 on, this gives 1 + 0 + 1 + 0 = 2.
		SmTotal = Sm01Num + Sm02Num + Sm03Num + Sm04Num;
         // Stored even when the total is 0, so GlobalX.TotalMathTypes always holds the latest
         // count.
         GlobalX.TotalMathTypes = SmTotal;

		// With nothing selected, ShowPanel and PanelChanged are left unchanged, so the menu stays
		// on the selection panel.
		if (SmTotal.Equals(0))
			{  }
		else
         { ShowPanel = 2; PanelChanged = true; }
	}
}
