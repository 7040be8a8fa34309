using UnityEngine;
using UnityEngine.UI;                  // Must have this to work with bar slider
using UnityEngine.SceneManagement;    // Must have this to work with loading scenes

/// <summary>
/// Expects its public Text, Image, Slider and Canvas fields to be assigned in the Inspector: Start
/// calls GetComponent through most of them, and Update and the setters write to them on many
/// frames, so an unassigned one stops the round at its first use.
/// </summary>
public class GameStage2 : MonoBehaviour {

	//slider var ect
	public Slider				S01Slider;
	/// <summary>
	/// The four sliders are only ever written, never read: Update copies GlobalX.Item014, Item013,
	/// Item012 and SteeredCheckpoint into S01 to S04 on every frame, including frames while the
	/// game is paused.
	/// </summary>
	public Slider				S02Slider;			
	public Slider				S03Slider;
	public Slider				S04Slider;

	/// <summary>
	/// Receives GlobalX.PuppyName once, at the end of Start.
	/// </summary>
	public Text					S01Text;

	//Dog Names 
	private bool	NamesAssigned;
	/// <summary>
	/// Filled from GlobalX.Slot2Name, Slot3Name and Slot4Name during stage 0; NamesAssigned makes
	/// that copy happen on one frame only.
	/// </summary>
	public Text		Slot02PuppyName;
	public Text		Slot03PuppyName;
	public Text		Slot04PuppyName;

	//Math Problems
	public Text		A01Number01;
	/// <summary>
	/// Rows A01 to A04 are the four choices of the placement style (MePresentMathStyle 3). Each row
	/// holds a number pair and an operator, SetRandom puts the correct pair on the row whose number
	/// equals CorrectButtonIs, and A05Number shows the shared result that the chosen row must
	/// produce.
	/// </summary>
	public Text		A01Operator;
	public Text		A01Number02;	
	public Text		A02Number01;
	public Text		A02Operator;
	public Text		A02Number02;
	public Text		A03Number01;
	public Text		A03Operator;
	public Text		A03Number02;
	public Text		A04Number01;
	public Text		A04Operator;
	public Text		A04Number02;
	public Text		A05Number;

	/// <summary>
	/// Background images of the four placement rows; SetRandom makes them fully transparent for
	/// addition, subtraction and multiplication and fully opaque for division, where the operator
	/// text is left empty instead.
	/// </summary>
	public Image	A01Image;
	public Image	A02Image;
	public Image	A03Image;
	public Image	A04Image;

	//canvas groups
	public Canvas	CanvasPlaying;			
	/// <summary>
	/// Start hides all of these except CanvasPauseMe. Stages 9 and 10 choose one question canvas
	/// (CanvasPlaying, CanvasPlayingDivide for division or CanvasPlaying2 for placement) and one
	/// answer canvas (CanvasPlayingAns or CanvasPlayingAns2), and both pause paths hide the
	/// question and answer canvases.
	/// </summary>
	public Canvas	CanvasPlaying2;
	public Canvas	CanvasPlayingDivide;
	public Canvas	CanvasStart;
	public Canvas	CanvasPauseMe;
	public Canvas	CanvasEndGame;
	public Canvas	CanvasTimer;
	public Canvas	CanvasPaused;
	public Canvas	CanvasPlayingAns;
	public Canvas	CanvasPlayingAns2;

	//private vars
	private long 	totalStarsEarned;
	/// <summary>
	/// TmpGold, TmpSilver and TmpBronze hold the stars won this round: SetStars fills them in stage
	/// 13, stage 14 displays them and setEndStuff adds them to the player's totals in stage 15.
	/// </summary>
	private long 	TmpStars;			
	private long 	TmpGold;
	private long 	TmpSilver;				
	private long 	TmpBronze;
	private long 	TmpBonus;
	private string 	BonusTxt;
	/// <summary>
	/// Bonus tier from 0 to 5 chosen by SetStars from the number of correct answers; it is added
	/// into TmpBonus and shown on the end screen as an x followed by the tier.
	/// </summary>
	private long	bonusX;
	private float 	TimerX;
	/// <summary>
	/// The round clock is kept as three counters: TotalTimeElapsed counts tenths of a second from 0
	/// to 9, TotalTimeElapsedS seconds from 0 to 59, and TotalTimeElapsedM whole minutes. Update
	/// advances them only while IsTiming is true, so pauses and the countdown are not counted.
	/// </summary>
	private long    TotalTimeElapsed;
	private long    TotalTimeElapsedS;
	private long    TotalTimeElapsedM;
	/// <summary>
	/// String forms of the minute, second and tenth counters, refreshed on each tenth tick; stage
	/// 14 reuses them to build the final time, so they hold the value of the last tick shown.
	/// </summary>
	private string  TimeEm;
	private string  TimeE;
	private string  TimeEs;
	/// <summary>
	/// Collects Time.deltaTime between tenth ticks; each tick subtracts 0.1 rather than zeroing it,
	/// so the leftover fraction is carried to the next tick.
	/// </summary>
	private float   MyTimerE;
	/// <summary>
	/// True only while a question can be answered and the game is not paused; while true, Update
	/// also keeps CanvasTimer visible and advances the clock.
	/// </summary>
	private bool	IsTiming;
	/// <summary>
	/// Delay accumulator shared by countdown stages 0 to 3, the 0.1 s wait in ProblemStage 2 and
	/// the 0.1 s wait in stage 7. It is not reset between stages 0 and 3, so the countdown
	/// thresholds of 1, 3, 5 and 7 seconds are all measured from the first frame; it is reset when
	/// stage 3 ends and after each short wait.
	/// </summary>
	private float   TimerStartWords;
	/// <summary>
	/// Separate accumulator for the end sequence; it starts at 0 in Start and is never reset here,
	/// so the 3 and 5 second thresholds of stages 12 and 13 both count from the first frame of
	/// stage 12.
	/// </summary>
	private float   TimerStartWords2;

	//gui thingys
 	public Button	Select01;
	/// <summary>
	/// Answer buttons of the standard layout; SelectTxt01 to SelectTxt04 below hold the labels that
	/// SetStandard writes for them.
	/// </summary>
	public Button	Select02;
	public Button	Select03;
	public Button	Select04;
	/// <summary>
	/// Operator symbol of the standard layout, set in ProblemStage 2 to +, -, x or / for operations
	/// 1 to 4.
	/// </summary>
	public Text		PlusMinusOperator;
	public Text		SelectTxt01;
	public Text		SelectTxt02;
	public Text		SelectTxt03;
	public Text		SelectTxt04;
	public Text		StartTxt;
	/// <summary>
	/// The three slots of the standard equation (first number, second number, result), with the b
	/// fields holding the same values for the second layout; stage 8 puts a question mark in the
	/// slot the player must supply.
	/// </summary>
	public Text		QuestionTxt01;
	public Text		QuestionTxt02;
	public Text		QuestionTxt03;
	public Text		QuestionTxt01b;
	public Text		QuestionTxt02b;
	public Text		QuestionTxt03b;
	/// <summary>
	/// ShowTimeE shows the tenths counter, ShowTimeEs the seconds padded to two digits and
	/// ShowTimeEm the minutes.
	/// </summary>
	public Text		ShowTimeE;
	public Text		ShowTimeEs;
	public Text		ShowTimeEm;
	/// <summary>
	/// End-screen labels. Stage 14 fills most of them; EtPerfect and Etbonus are written earlier by
	/// SetStars in stage 13.
	/// </summary>
	public Text		EtDiff;				
	public Text		EtPlace;
	public Text		EtTimeE;
	public Text		EtCorrect;
	public Text		EtIncorrect;
	public Text		Etbonus;
	public Text		EtGold;
	public Text		EtSilver;
	public Text		EtBronze;
	public Text		EtPerfect;

	//these are two used to pass string through the checker method 
	private string 		TxtAiDiffulty;
	private string 		TxtMathDiff;
	private string 		TxtElapsedTime;
	private string		TxtCorrect;
	private string		TxtIncorrect;
	private string 		TxtBonus;
	private string 		TxtGold;
	private string 		TxtSilver;
	private string 		TxtBronze;
	private int  		TempHold01;
	private int 		TempHold02;
	/// <summary>
	/// Wrong pairs for the placement style: InCorrectNNa is the first number and InCorrectNNb the
	/// second number of row NN. The IncorrectPlus and IncorrectMD routines build each pair by
	/// shifting one number of the correct pair and copying the other.
	/// </summary>
	private int			InCorrect01a;
	private int			InCorrect01b;
	private int			InCorrect02a;
	private int			InCorrect02b;
	private int			InCorrect03a;
	private int			InCorrect03b;
	private int			InCorrect04a;
	private int			InCorrect04b;
	/// <summary>
	/// Set by the CorrectAns and InCorrectAns routines when the last question of the round has been
	/// answered; stage 11 reads it to choose between the next question and the end sequence.
	/// </summary>
	private bool		AtEnd;
	private long 		EDifficulty;
	private long		EPlace;
	private string		ETime;
	private long		ECorrect;
	private long 		EInCorrect;
	private long 		EBonus;
	private long		EGold;
	private long		ESilver;
	private long		EBronze;
	/// <summary>
	/// Style used for the current question: 0 hides the result, 1 hides the first number, 2 hides
	/// the second number, 3 is the placement layout. Start copies GlobalX.PresentMathStyle here,
	/// and when that setting is 4, UpdateGetQuestion replaces this copy with a new roll for each
	/// question.
	/// </summary>
	private long		MePresentMathStyle;

	//math stuff
	private long 	QNumber;
	/// <summary>
	/// The value the player must pick in styles 0 to 2, taken in ProblemStage 2 from NumHold03,
	/// NumHold01 or NumHold02 according to the style.
	/// </summary>
	private long 	NumberAns;
	/// <summary>
	/// Raw operands for addition, subtraction and multiplication; the ProblemStage steps 10/11,
	/// 20/21 and 30/31 draw them on separate frames.
	/// </summary>
	private int 	RandX01;
	private int 	RandX02;
	/// <summary>
	/// Division is built backwards from multiplication: RanDivX01 and RanDivX02 are factors and
	/// RanDivX03 is their product, so every quotient is a whole number.
	/// </summary>
	private int 	RanDivX01;
	private int 	RanDivX02;
	private int 	RanDivX03;
	/// <summary>
	/// The equation as shown: NumHold01 and NumHold02 are the two left-hand numbers and NumHold03
	/// the result, all set in ProblemStage 2.
	/// </summary>
	private int		NumHold01;
	private int		NumHold02;
	private int		NumHold03;
	private long 	RandPM;
	/// <summary>
	/// Roll used to choose among MathType01 to MathType04 when more than one operation is enabled.
	/// </summary>
	private long 	RandSelector;
	/// <summary>
	/// Operation of the current question, using the same codes as the MathType slots: 1 addition, 2
	/// subtraction, 3 multiplication, 4 division.
	/// </summary>
	private long 	ThisProblemPMXD;
	/// <summary>
	/// Wrong values for styles 0 to 2; SetStandard shows three of them and puts NumberAns on the
	/// button whose index matches CorrectButtonIs, hiding the wrong value with that index.
	/// </summary>
	private long	Incorrect01;
	private long	Incorrect02;
	private long	Incorrect03;
	private long	Incorrect04;
	/// <summary>
	/// 0 while waiting for an answer, 1 to 4 once a button method has run. The last operand step of
	/// every operation sets it back to 0 before stage 10 reads it again.
	/// </summary>
	private long 	ButtonPressed;
	/// <summary>
	/// Roll from 0 to 11 used twice per question: ProblemStage 2 turns it into CorrectButtonIs,
	/// then stage 7 rolls it again to choose one of the wrong-value patterns.
	/// </summary>
	private long	RandX03;
	/// <summary>
	/// Per-row rolls for the placement style: RandIncorNN (0 to 6) chooses the size and direction
	/// of the shift, and RandIncorNNab (0 or 1) chooses whether the first or the second number of
	/// row NN is shifted.
	/// </summary>
	private long	RandIncor01;
	private long	RandIncor02;
	private long	RandIncor03;
	private long	RandIncor04;
	private long	RandIncor01ab;
	private long	RandIncor02ab;
	private long	RandIncor03ab;
	private long	RandIncor04ab;
	/// <summary>
	/// Button number, 1 to 4, that holds the right answer for the current question.
	/// </summary>
	private long	CorrectButtonIs;
	private long	Button01Txt;
	private long	Button02Txt;
	private long	Button03Txt;
	private long	Button04Txt;
	/// <summary>
	/// Step of the question builder in UpdateGetQuestion: 0 chooses the operation, 1 routes to it,
	/// 10/11, 20/21, 30/31 and 40/41 draw the operands of addition, subtraction, multiplication and
	/// division, and 2 computes and places the answer. Stage 7 of Update sets it back to 0 for the
	/// next question.
	/// </summary>
	private long 	ProblemStage;
	/// <summary>
	/// Operation codes 1 to 4 assigned by DefineMath from the enabled operations; 0 means the slot
	/// is not in use.
	/// </summary>
	private long 	MathType01;
	private long 	MathType02;
	private long 	MathType03;
	private long 	MathType04;
	/// <summary>
	/// Style rolled per question when GlobalX.PresentMathStyle is 4, then copied into
	/// MePresentMathStyle.
	/// </summary>
	private long 	RandomMeType;

	// Use this for initialization
	void Start () 
	{
		// Clears the end-of-round and placing values before anything else runs, then takes the
		// style setting; when that setting is 4, the copy is replaced for each question.
		GlobalX.SRConfetti = false;
		MePresentMathStyle = GlobalX.PresentMathStyle;
		GlobalX.SRPlayerPlace = 0;
		GlobalX.SRFinishPlace = 0;
		NamesAssigned = false;

		//Math Problems
		A01Number01		= A01Number01.GetComponent<Text>();
		// Each of these lines looks up the component of the same type on the object already
		// referenced and stores it back, so every such field needs an Inspector reference before
		// the scene starts.
		A01Operator		= A01Operator.GetComponent<Text>();
		A01Number02  	= A01Number02.GetComponent<Text>();
		A02Number01 	= A02Number01.GetComponent<Text>();
		A02Operator 	= A02Operator.GetComponent<Text>();
		A02Number02  	= A02Number02.GetComponent<Text>();
		A03Number01 	= A03Number01.GetComponent<Text>();
		A03Operator 	= A03Operator.GetComponent<Text>();
		A03Number02  	= A03Number02.GetComponent<Text>();
		A04Number01 	= A04Number01.GetComponent<Text>();
		A04Operator 	= A04Operator.GetComponent<Text>();
		A04Number02  	= A04Number02.GetComponent<Text>();
		A05Number  		= A05Number.GetComponent<Text>();

		A01Image		= A01Image.GetComponent<Image>();
		A02Image		= A02Image.GetComponent<Image>();
		A03Image		= A03Image.GetComponent<Image>();
		A04Image		= A04Image.GetComponent<Image>();

		//more slider stuff
		S01Slider = S01Slider.GetComponent<Slider> ();     //slider for spring
		S02Slider = S02Slider.GetComponent<Slider> ();     //slider for retention
		S03Slider = S03Slider.GetComponent<Slider> ();     //spring action time
		S04Slider = S04Slider.GetComponent<Slider> ();     //slider getting close to the end
		S01Text   = S01Text.GetComponent<Text>();

		//dognames
		Slot02PuppyName = Slot02PuppyName.GetComponent<Text>();
		Slot03PuppyName = Slot03PuppyName.GetComponent<Text>();
		Slot04PuppyName = Slot04PuppyName.GetComponent<Text>();

		//plus minus 
		PlusMinusOperator = PlusMinusOperator.GetComponent<Text>();
		CanvasPlaying2 = CanvasPlaying2.GetComponent<Canvas>();
		CanvasPlayingAns2 = CanvasPlayingAns2.GetComponent<Canvas>();
		QuestionTxt01   = QuestionTxt01.GetComponent<Text>();
		QuestionTxt02   = QuestionTxt02.GetComponent<Text>();
		QuestionTxt03   = QuestionTxt03.GetComponent<Text>();
		QuestionTxt01b  = QuestionTxt01b.GetComponent<Text>();
		QuestionTxt02b  = QuestionTxt02b.GetComponent<Text>();
		QuestionTxt03b  = QuestionTxt03b.GetComponent<Text>();
		CanvasPlaying   = CanvasPlaying.GetComponent<Canvas> ();				
		CanvasPlayingAns = CanvasPlayingAns.GetComponent<Canvas>();  
		CanvasStart 	= CanvasStart.GetComponent<Canvas> ();
		CanvasPauseMe  	= CanvasPauseMe.GetComponent<Canvas>();
		CanvasEndGame 	= CanvasEndGame.GetComponent<Canvas> ();
		CanvasTimer   	= CanvasTimer.GetComponent<Canvas> ();
		CanvasPaused  	= CanvasPaused.GetComponent<Canvas> ();
		CanvasPlayingDivide   = CanvasPlayingDivide.GetComponent<Canvas> ();
		StartTxt	  	= StartTxt.GetComponent<Text>();

		//canvas timer and end stuff
		ShowTimeE = ShowTimeE.GetComponent<Text>();
		ShowTimeEs = ShowTimeEs.GetComponent<Text>();
		ShowTimeEm = ShowTimeEm.GetComponent<Text>();

		EtDiff 		= EtDiff.GetComponent<Text>();
		EtPlace		= EtPlace.GetComponent<Text>();
		EtTimeE 	= EtTimeE.GetComponent<Text>();
		EtCorrect	= EtCorrect.GetComponent<Text>();
		EtIncorrect = EtIncorrect.GetComponent<Text>();
		Etbonus 	= Etbonus.GetComponent<Text>();
		EtGold 		= EtGold.GetComponent<Text>();
		EtSilver 	= EtSilver.GetComponent<Text>();
		EtPerfect	= EtPerfect.GetComponent<Text>();

		// AtEnd, ProblemStage and QNumber must start at false, 0 and 0: the first question is then
		// built from ProblemStage 0, and the first answer becomes question 1 when stage 10 adds
		// one to QNumber.
		AtEnd			= false;
		ProblemStage	= 0;
		QNumber 		= 0;//set it to zero for now
		//tmp config
		TotalTimeElapsed  = 0;
		TotalTimeElapsedS = 0;
		// Per-round answer counters; stage 10 raises them, and SetStars, the bonus check and the
		// end screen read them.
		GlobalX.GameCorrect  = 0;
		GlobalX.GameIncorrect  = 0;

		//clean up lists
		GlobalX.GameStage  = 0;
		GlobalX.StartGame  = false;
		GlobalX.LoopWordAudio  = false;
		// PlayerCheckpoint starts at -1, which is the same baseline the stage 11 progress formula
		// produces before any question is answered (QNumber 0 gives 0 - 1).
		GlobalX.PlayerCheckpoint = -1;
		// Item002 to Item004 are set to 1 by stage 10 after each wrong answer; these lines and the
		// same lines in both exit methods set them back to 0.
		GlobalX.Item002 = 0;
		GlobalX.Item003 = 0;
		GlobalX.Item004 = 0;
		GlobalX.SteeredCheckpoint = 0;
		GlobalX.Item012 = 0;
		GlobalX.Item013 = 0;
		GlobalX.IsPaused = false;

		// Starting every accumulator at zero makes stage 0 count its one-second delay from the
		// first Update.
		ButtonPressed = 0;
		TimerStartWords = 0.0f;
		TimerStartWords2 = 0.0f;
		MyTimerE = 0.0f;
		IsTiming = false;

		// Only CanvasPauseMe is visible at first; CanvasStart appears when stage 0 has waited one
		// second.
		CanvasPaused.enabled   = false;//hide canvas2
		CanvasEndGame.enabled  = false;//hide canvas3
		CanvasPauseMe.enabled  = true;
		CanvasPlaying.enabled  = false;//hide canvas
		CanvasPlayingAns.enabled  = false;//hide canvas
		CanvasPlayingDivide.enabled  = false;//hide canvas
		CanvasStart.enabled    = false;//hide canvas
		CanvasTimer.enabled   = false;
		CanvasPlaying2.enabled   = false;
		CanvasPlayingAns2.enabled   = false;

		// The slots must be 0 before DefineMath runs, because it only fills slots that still hold
		// 0.
		MathType01 = 0;
		MathType02 = 0;
		MathType03 = 0;
		MathType04 = 0;

		//print name on prof level bar
		S01Text.text = GlobalX.PuppyName;

		//this loads the math requested
		DefineMath();
	}
	
	//works the problem to start
	void UpdateGetQuestion()
	{
		// Called once per frame while GlobalX.GameStage is 4, doing one ProblemStage step per
		// call, so a question takes several frames plus the 0.1 s wait in step 2 before GameStage
		// moves to 7. When the style setting is 4, a new style is rolled at step 0 of every
		// question.
		if(GlobalX.PresentMathStyle.Equals(4) && ProblemStage.Equals(0))
		{
			// Random.Range(0,5) gives 0 to 4; subtracting 1 and folding -1 into 0 makes style 0
			// come up two times in five and styles 1, 2 and 3 once in five each. A roll of 4
			// becomes style 3, a roll of 1 becomes style 0.
			RandomMeType = Random.Range (0,5);
			RandomMeType = RandomMeType - 1;
			if(RandomMeType.Equals(-1))
			{
				RandomMeType = 0;
			}
			else{
			}
			if(RandomMeType.Equals(5))
			{
			RandomMeType = 3;
			}
			else{
			}

			MePresentMathStyle = RandomMeType;
		}
		else{
		}
		//first we get the math type
		if(ProblemStage.Equals(0))
		{
			if(GlobalX.TotalMathTypes.Equals(1))
			{
				ThisProblemPMXD = MathType01;	
				//do nothing, this is set up earlier

			}
			else if(GlobalX.TotalMathTypes.Equals(2))
			{	//hear we need to get a number beween 0 and 11
				// Random.Range(0,12) gives 0 to 11; even rolls choose MathType01 and odd rolls
				// MathType02, an even split. A roll of 7 chooses MathType02.
				RandSelector = Random.Range (0,12);
				if(RandSelector.Equals(0)){
				ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(1)){
				ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(2))
				{
				ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(3))
				{
				ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(4))
				{
				ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(5))
				{
				ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(6))
				{
				ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(7))
				{
				ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(8))
				{
				ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(9))
				{
				ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(10))
				{
				ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(11))
				{
				ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(12))
				{
				ThisProblemPMXD = MathType01;
				}
				else{
				ThisProblemPMXD = MathType02;
				}
			}
			else if(GlobalX.TotalMathTypes.Equals(3))
			{	//hear we need to get a number beween 0 and 11
				// The rolls cycle through three slots, the roll modulo 3 choosing MathType01, 02
				// or 03, with four rolls per slot, so each operation has a one in three chance. A
				// roll of 8 chooses MathType03.
				RandSelector = Random.Range (0,12);
				if(RandSelector.Equals(0)){
					ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(1)){
					ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(2)){
					ThisProblemPMXD = MathType03;
				}
				else if(RandSelector.Equals(3)){
					ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(4)){
					ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(5)){
					ThisProblemPMXD = MathType03;
				}
				else if(RandSelector.Equals(6)){
					ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(7)){
					ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(8)){
					ThisProblemPMXD = MathType03;
				}
				else if(RandSelector.Equals(9)){
					ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(10)){
					ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(11)){
					ThisProblemPMXD = MathType03;
				}
				else if(RandSelector.Equals(12)){
					ThisProblemPMXD = MathType01;
				}
				else{
					ThisProblemPMXD = MathType02;
				}
			}
			else if(GlobalX.TotalMathTypes.Equals(4))
			{	//hear we need to get a number beween 0 and 15
				// Random.Range(0,16) gives 0 to 15 and the roll modulo 4 chooses the slot, four
				// rolls each, so all four operations are equally likely. A roll of 13 chooses
				// MathType02.
				RandSelector = Random.Range (0,16);
				if(RandSelector.Equals(0)){
					ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(1)){
					ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(2)){
					ThisProblemPMXD = MathType03;
				}
				else if(RandSelector.Equals(3)){
					ThisProblemPMXD = MathType04;
				}
				else if(RandSelector.Equals(4)){
					ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(5)){
					ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(6)){
					ThisProblemPMXD = MathType03;
				}
				else if(RandSelector.Equals(7)){
					ThisProblemPMXD = MathType04;
				}
				else if(RandSelector.Equals(8)){
					ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(9)){
					ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(10)){
					ThisProblemPMXD = MathType03;
				}
				else if(RandSelector.Equals(11)){
					ThisProblemPMXD = MathType04;
				}
				else if(RandSelector.Equals(12)){
					ThisProblemPMXD = MathType01;
				}
				else if(RandSelector.Equals(13)){
					ThisProblemPMXD = MathType02;
				}
				else if(RandSelector.Equals(14)){
					ThisProblemPMXD = MathType03;
				}
				else if(RandSelector.Equals(15)){
					ThisProblemPMXD = MathType04;
				}
				else if(RandSelector.Equals(16)){
					ThisProblemPMXD = MathType01;
				}
				else{
					ThisProblemPMXD = MathType02;
				}
			}

			// Routing to the operation's own steps happens on the next call.
			ProblemStage = 1;
		}

		//now we get more specificed at each number
		else if(ProblemStage.Equals(1))
		{
			// Each operation has its own pair of operand steps, so each can draw from its own
			// range and add its own rules, such as keeping subtraction non-negative.
			if(ThisProblemPMXD.Equals(1))
			{
				ProblemStage = 10;
			}
			else if(ThisProblemPMXD.Equals(2))
			{
				ProblemStage = 20;
			}
			else if(ThisProblemPMXD.Equals(3))
			{
				ProblemStage = 30;
			}
			else if(ThisProblemPMXD.Equals(4))
			{
				ProblemStage = 40;
			}
		}

		//outputs answers
		else if(ProblemStage.Equals(2))
		{
			// The raw operands are copied first; the division branch below replaces all three
			// holders with its own layout.
			NumHold01 = RandX01;
			NumHold02 = RandX02;
			//get the answer
			//if plus
			if(ThisProblemPMXD.Equals(1))
			{
				NumHold03 = NumHold01 + NumHold02;
				PlusMinusOperator.text = ("+");
			} //if minus
			else if(ThisProblemPMXD.Equals(2))
			{
				NumHold03 = NumHold01 - NumHold02;
				PlusMinusOperator.text = ("-");
			} //if times
			else if(ThisProblemPMXD.Equals(3))
			{
				NumHold03 = NumHold01 * NumHold02;
				PlusMinusOperator.text = ("x");
			} //if divide
			else if(ThisProblemPMXD.Equals(4))
			{
				// Both arms give the same layout: first number the factor RanDivX01, second number
				// the product RanDivX03, result the other factor RanDivX02. Factors 3 and 4 give
				// 3, 12 and 4, read as 12 divided by 3 equals 4.
				if(RanDivX01 > RanDivX02)
				{
					NumHold01 = RanDivX01;
					NumHold02 = RanDivX03;
					NumHold03 = RanDivX02;
				}
				else{
					NumHold01 = RanDivX01;
					NumHold02 = RanDivX03;
					NumHold03 = RanDivX02;
				}
				PlusMinusOperator.text = ("/");
			}
		
			// Chooses which slot the player must supply: style 0 the result, 1 the first number, 2
			// the second. In the division example above that is 4, 3 or 12. Style 3 leaves
			// NumberAns untouched because the placement layout asks for a whole pair.
			if(MePresentMathStyle.Equals(0))
			{
				NumberAns = NumHold03;
			}
			else if(MePresentMathStyle.Equals(1))
			{
				NumberAns = NumHold01;
			}
			else if(MePresentMathStyle.Equals(2))
			{
				NumberAns = NumHold02;
			}
			else{
			}


			//set the answer order
			TimerStartWords += Time.deltaTime;
			// The answer position is only drawn once 0.1 s of frames has built up in this step;
			// until then the method returns with ProblemStage still 2 and recomputes the same
			// answer on the next frame.
			if(TimerStartWords > 0.1f)
			{
				// The roll modulo 4 plus 1 gives the correct button, three rolls per button, so
				// each button is equally likely; a roll of 6 puts the answer on button 3.
				RandX03 = Random.Range (0,12);
				if(RandX03.Equals(0))
				{
				CorrectButtonIs = 1;
				}
				else if(RandX03.Equals(1))
				{
				CorrectButtonIs = 2;
				}
				else if(RandX03.Equals(2))
				{
				CorrectButtonIs = 3;
				}
				else if(RandX03.Equals(3))
				{
				CorrectButtonIs = 4;
				}
				else if(RandX03.Equals(4))
				{
				CorrectButtonIs = 1;
				}
				else if(RandX03.Equals(5))
				{
				CorrectButtonIs = 2;
				}
				else if(RandX03.Equals(6))
				{
				CorrectButtonIs = 3;
				}
				else if(RandX03.Equals(7))
				{
				CorrectButtonIs = 4;
				}
				else if(RandX03.Equals(8))
				{
				CorrectButtonIs = 1;
				}
				else if(RandX03.Equals(9))
				{
				CorrectButtonIs = 2;
				}
				else if(RandX03.Equals(10))
				{
				CorrectButtonIs = 3;
				}
				else if(RandX03.Equals(11))
				{
				CorrectButtonIs = 4;
				}
				else{
				CorrectButtonIs = 4;
				}
				// Resetting the delay lets stage 7 time its own 0.1 s wait from zero, and
				// GameStage 7 stops further calls here until the next question.
				TimerStartWords = 0.0f;
				GlobalX.GameStage = 7;

			}
			else{
			}
		}

		//Plus Zone
		else if(ProblemStage.Equals(10))
		{
			// PlusLevel sets the largest addend to 5, 10, 20 or 50, since the int Random.Range
			// maximum is exclusive; other levels fall back to 5. Both addends use the same limit,
			// so at level 1 a sum reaches at most 20.
			if(GlobalX.PlusLevel.Equals(0))
			{	//hear we need to get a number beween 0 and 5
				RandX01 = Random.Range (0,6);
			}
			else if(GlobalX.PlusLevel.Equals(1))
			{	//hear we need to get a number beween 0 and 10
				RandX01 = Random.Range (0,11);
			}
			else if(GlobalX.PlusLevel.Equals(2))
			{	//hear we need to get a number beween 0 and 20
				RandX01 = Random.Range (0,21);
			}
			else if(GlobalX.PlusLevel.Equals(3))
			{	//hear we need to get a number beween 0 and 50
				RandX01 = Random.Range (0,51);
			}
			else
			{	//hear we need to get a number beween 0 and 5
				RandX01 = Random.Range (0,6);
			}

			ProblemStage = 11;
		}
		else if(ProblemStage.Equals(11))
		{
			if(GlobalX.PlusLevel.Equals(0))
			{	//hear we need to get a number beween 0 and 5
				RandX02 = Random.Range (0,6);
			}
			else if(GlobalX.PlusLevel.Equals(1))
			{	//hear we need to get a number beween 0 and 10
				RandX02 = Random.Range (0,11);
			}
			else if(GlobalX.PlusLevel.Equals(2))
			{	//hear we need to get a number beween 0 and 20
				RandX02 = Random.Range (0,21);
			}
			else if(GlobalX.PlusLevel.Equals(3))
			{	//hear we need to get a number beween 0 and 50
				RandX02 = Random.Range (0,51);
			}
			else
			{	//hear we need to get a number beween 0 and 5
				RandX02 = Random.Range (0,6);
			}
		
			// Clearing the stored press here, before stage 10 runs again, keeps the previous
			// question's button from being scored a second time.
			ButtonPressed = 0; //need this to for timer
			ProblemStage = 2;
		}
		//Minus Zone
		else if(ProblemStage.Equals(20))
		{
			// MinusLevel sets the largest first number to 10, 20, 50 or 100; other levels are
			// treated like level 0.
			if(GlobalX.MinusLevel.Equals(0))
			{	//hear we need to get a number beween 0 and 10
				RandX01 = Random.Range (0,11);
			}
			else if(GlobalX.MinusLevel.Equals(1))
			{	//hear we need to get a number beween 0 and 20
				RandX01 = Random.Range (0,21);
			}
			else if(GlobalX.MinusLevel.Equals(2))
			{	//hear we need to get a number beween 0 and 50
				RandX01 = Random.Range (0,51);
			}
			else if(GlobalX.MinusLevel.Equals(3))
			{	//hear we need to get a number beween 0 and 100
				RandX01 = Random.Range (0,101);
			}
			else
			{	//hear we need to get a number beween 0 and 10
				RandX01 = Random.Range (0,11);
			}

			ProblemStage = 21;
		}
		else if(ProblemStage.Equals(21))
		{
			if(GlobalX.MinusLevel.Equals(0))
			{	//below the first number
				// The exclusive maximum keeps the second number below the first, and Unity returns
				// 0 when both bounds are 0, so the difference is never negative. A first number of
				// 7 gives a second number from 0 to 6.
				RandX02 = Random.Range (0,RandX01);
			}
			else if(GlobalX.MinusLevel.Equals(1))
			{	//below the first number
				RandX02 = Random.Range (0,RandX01);
			}
			else if(GlobalX.MinusLevel.Equals(2))
			{	//below the first number
				RandX02 = Random.Range (0,RandX01);
			}
			else if(GlobalX.MinusLevel.Equals(3))
			{	//below the first number
				RandX02 = Random.Range (0,RandX01);
			}
			else
			{	//below the first number
				RandX02 = Random.Range (0,RandX01);
			}
		
			ButtonPressed = 0; //need this to for timer
			ProblemStage = 2;
		}
		//Times Zone
		else if(ProblemStage.Equals(30))
		{
			// TimesLevel sets the table size, allowing first factors up to 3, 6, 9 or 12. Style 0,
			// which hides the result, may draw 0, except that a 0 is drawn again from 1 upward
			// when the style setting is 4; the other styles draw from 1.
			if(GlobalX.TimesLevel.Equals(0))
			{	//3 times tables
				//RandomMeType = 3, this is the random multi center model
				//set the multi center range numbers
				if(MePresentMathStyle.Equals(0))
				{
					RandX01 = Random.Range (0,4);
					if(GlobalX.PresentMathStyle.Equals(4))
					{
						if(RandX01.Equals(0))
						{
							RandX01 = Random.Range (1,4);
						}
						else{
						}
					}
					else{
					}
				}
				else{
				RandX01 = Random.Range (1,4);
				if(RandX01.Equals(0))
					{
					RandX01 = 1;
					}
					else{
					}
				}
			}
			else if(GlobalX.TimesLevel.Equals(1))
			{	//6 times tables
				//RandomMeType = 3, this is the random multi center model
				//set the multi center range numbers		
				if(MePresentMathStyle.Equals(0))
				{
					RandX01 = Random.Range (0,7);
					if(GlobalX.PresentMathStyle.Equals(4))
					{
						if(RandX01.Equals(0))
						{
							RandX01 = Random.Range (1,7);
						}
						else{
						}
					}
					else{
					}
				}
				else{
					RandX01 = Random.Range (1,7);
					if(RandX01.Equals(0))
					{
					RandX01 = 1;
					}
					else{
					}
				}
			}
			else if(GlobalX.TimesLevel.Equals(2))
			{	//9 times tables
				//RandomMeType = 3, this is the random multi center model
				//set the multi center range numbers
				if(MePresentMathStyle.Equals(0))
				{
					RandX01 = Random.Range (0,10);
					if(GlobalX.PresentMathStyle.Equals(4))
					{
						if(RandX01.Equals(0))
						{
							RandX01 = Random.Range (1,10);
						}
						else{
						}
					}
					else{
					}
				}
				else{
				RandX01 = Random.Range (1,10);
					if(RandX01.Equals(0))
					{
					RandX01 = 1;
					}
					else{
					}
				}
			}
			else if(GlobalX.TimesLevel.Equals(3))
			{	//12 times tables
				//RandomMeType = 3, this is the random multi center model
				//set the multi center range numbers
				if(MePresentMathStyle.Equals(0))
				{
					RandX01 = Random.Range (0,13);
					if(GlobalX.PresentMathStyle.Equals(4))
					{
						if(RandX01.Equals(0))
						{
							RandX01 = Random.Range (1,13);
						}
						else{
						}
					}
					else{
					}
				}
				else{
				RandX01 = Random.Range (1,13);
					if(RandX01.Equals(0))
					{
					RandX01 = 1;
					}
					else{
					}
				}
			}
			ProblemStage = 31;
		}
		else if(ProblemStage.Equals(31))
		{
			//RandomMeType = 3, this is the random multi center model
			//set the multi center range numbers
			if(MePresentMathStyle.Equals(0))
			{
			// The second factor comes from the 12 times range whatever TimesLevel is; only style 0
			// can draw 0.
			RandX02 = Random.Range (0,13);
			}
			else if(MePresentMathStyle.Equals(1))
			{
			RandX02 = Random.Range (1,13);
			}
			else if(MePresentMathStyle.Equals(2))
			{
			RandX02 = Random.Range (1,13);
			}
			else{
			RandX02 = Random.Range (1,13);
			}

			
			// When a factor is hidden, the visible factor must not be 0, since 0 times anything is
			// 0 and the hidden factor could not be worked out. Style 2 hides the second factor so
			// it checks RandX01; style 1 hides the first so it checks RandX02.
			if(MePresentMathStyle.Equals(2))
			{
				if(RandX01.Equals(0))
				{
					if(GlobalX.TimesLevel.Equals(0))
					{	//3 times tables
					RandX01 = Random.Range (1,4);
					}
					else if(GlobalX.TimesLevel.Equals(1))
					{	//6 times tables
					RandX01 = Random.Range (1,7);
					}
					else if(GlobalX.TimesLevel.Equals(2))
					{	//9 times tables
					RandX01 = Random.Range (1,10);
					}
					else if(GlobalX.TimesLevel.Equals(3))
					{	//12 times tables
					RandX01 = Random.Range (1,13);
					}
				}
				else{
				}
			}
			else if (MePresentMathStyle.Equals(1))
			{
				if(RandX02.Equals(0))
				{
					if(GlobalX.TimesLevel.Equals(0))
					{	//3 times tables
					RandX02 = Random.Range (1,4);
					
					}
					else if(GlobalX.TimesLevel.Equals(1))
					{	//6 times tables
					RandX02 = Random.Range (1,7);
					}
					else if(GlobalX.TimesLevel.Equals(2))
					{	//9 times tables
					RandX02 = Random.Range (1,10);
					}
					else if(GlobalX.TimesLevel.Equals(3))
					{	//12 times tables
					RandX02 = Random.Range (1,13);
					}
				}
				else{
				}
			}
			else{
			}
			
			ButtonPressed = 0; //need this to for timer
			ProblemStage = 2;
		}
		//Divide Zone
		else if(ProblemStage.Equals(40))
		{
			//we need to be sure there are no decimals or fractions
			//we are going to use the times table to make this happen
			if(GlobalX.DivideLevel.Equals(0))
			{	//3 times tables
				// DivideLevel limits both factors to 1 up to 3, 6, 9 or 12, so neither the divisor
				// nor the quotient can be 0.
				RanDivX01 = Random.Range (1,4);
			}
			else if(GlobalX.DivideLevel.Equals(1))
			{	//6 times tables
				RanDivX01 = Random.Range (1,7);
			}
			else if(GlobalX.DivideLevel.Equals(2))
			{	//9 times tables
				RanDivX01 = Random.Range (1,10);
			}
			else if(GlobalX.DivideLevel.Equals(3))
			{	//12 times tables
				RanDivX01 = Random.Range (1,13);
			}
			ProblemStage = 41;
		}
		else if(ProblemStage.Equals(41))
		{
			if(GlobalX.DivideLevel.Equals(0))
			{	//3 times tables
				RanDivX02 = Random.Range (1,4);
			}
			else if(GlobalX.DivideLevel.Equals(1))
			{	//6 times tables
				RanDivX02 = Random.Range (1,7);
			}
			else if(GlobalX.DivideLevel.Equals(2))
			{	//9 times tables
				RanDivX02 = Random.Range (1,10);
			}
			else if(GlobalX.DivideLevel.Equals(3))
			{	//12 times tables
				RanDivX02 = Random.Range (1,13);
			}
			// The product becomes the number being divided, so the division always comes out
			// whole; factors 6 and 7 give 42, which divides by 6 into 7.
			RanDivX03 = RanDivX01 * RanDivX02;
		
			ButtonPressed = 0; //need this to for timer
			ProblemStage = 2;
		}
	}

	//this sets the math problems
	void DefineMath()
    {
		//two types of math
		if(GlobalX.TotalMathTypes.Equals(1))
		{
			//Math type 1	(Addition)
			if(GlobalX.SM01OnOff.Equals(true))
			{
				// Fills the MathType slots in the fixed order addition, subtraction,
				// multiplication, division from the SM01 to SM04 switches, each enabled operation
				// taking the first slot that is still 0, up to TotalMathTypes slots. With one slot
				// only the first enabled operation is used; subtraction and division switched on
				// gives MathType01 = 2.
				if(MathType01.Equals(0))
				{
					MathType01 = 1;
				}
			}
			else{
			}
			//Math type 2	(Subtraction)
			if(GlobalX.SM02OnOff.Equals(true))
			{
				if(MathType01.Equals(0))
				{
					MathType01 = 2;
				}
				else{
				}
			}
			else{
			}
			//Math type 3	(Multiplication)
			if(GlobalX.SM03OnOff.Equals(true))
			{
				if(MathType01.Equals(0))
				{
					MathType01 = 3;
				}
			}
			else{
			}
			//Math type 4	(Divide)
			if(GlobalX.SM04OnOff.Equals(true))
			{
				if(MathType01.Equals(0))
				{
					MathType01 = 4;
				}
			}
			else{
			}
		}
		else if(GlobalX.TotalMathTypes.Equals(2))
		{
			
			//Math type 1	(Addition)
			if(GlobalX.SM01OnOff.Equals(true))
			{
				// Two slots: with subtraction and division switched on, MathType01 becomes 2 and
				// MathType02 becomes 4. Addition only tests MathType01 because it runs first, when
				// every slot is still 0; an operation that finds every slot taken is left out.
				if(MathType01.Equals(0))
				{
					MathType01 = 1;
				}
			}
			else{
			}
			//Math type 2	(Subtraction)
			if(GlobalX.SM02OnOff.Equals(true))
			{
				if(MathType01.Equals(0))
				{
					MathType01 = 2;
				}
				else if(MathType02.Equals(0))
				{
					MathType02 = 2;
				}
				else{
				}
			}
			else{
			}
			//Math type 3	(Multiplication)
			if(GlobalX.SM03OnOff.Equals(true))
			{
				if(MathType01.Equals(0))
				{
					MathType01 = 3;
				}
				else if(MathType02.Equals(0))
				{
					MathType02 = 3;
				}
				else{
				}
			}
			else{
			}
			//Math type 4	(Divide)
			if(GlobalX.SM04OnOff.Equals(true))
			{
				if(MathType01.Equals(0))
				{
					MathType01 = 4;
				}
				else if(MathType02.Equals(0))
				{
					MathType02 = 4;
				}
				else{
				}
			}
			else{
			}
		}
		else if(GlobalX.TotalMathTypes.Equals(3))
		{
			//Math type 1	(Addition)
			if(GlobalX.SM01OnOff.Equals(true))
			{
				// Three slots are filled the same way; with all four switches on, addition,
				// subtraction and multiplication are used and division is left out.
				if(MathType01.Equals(0))
				{
					MathType01 = 1;
				}
			}
			else{
			}
			//Math type 2	(Subtraction)
			if(GlobalX.SM02OnOff.Equals(true))
			{
				if(MathType01.Equals(0))
				{
					MathType01 = 2;
				}
				else if(MathType02.Equals(0))
				{
					MathType02 = 2;
				}
				else{
				}
			}
			else{
			}
			//Math type 3	(Multiplication)
			if(GlobalX.SM03OnOff.Equals(true))
			{
				if(MathType01.Equals(0))
				{
					MathType01 = 3;
				}
				else if(MathType02.Equals(0))
				{
					MathType02 = 3;
				}
				else if(MathType03.Equals(0))
				{
					MathType03 = 3;
				}
				else{
				}
			}
			else{
			}
			//Math type 4	(Divide)
			if(GlobalX.SM04OnOff.Equals(true))
			{
				if(MathType01.Equals(0))
				{
					MathType01 = 4;
				}
				else if(MathType02.Equals(0))
				{
					MathType02 = 4;
				}
				else if(MathType03.Equals(0))
				{
					MathType03 = 4;
				}
				else{
				}
			}
			else{
			}
		}
		else if(GlobalX.TotalMathTypes.Equals(4))
		{
			//do it all
			MathType01 = 1;
			// With a count of four every operation is used, whatever the switches say.
			MathType02 = 2;
			MathType03 = 3;
			MathType04 = 4;
		}
		else //put it back to default if something was missed
		{
		// Any other count is forced back to a single addition slot, and GlobalX.TotalMathTypes is
		// rewritten too so that UpdateGetQuestion's choice between slots agrees.
		GlobalX.TotalMathTypes = 1;
		MathType01 = 1;
		}
	}

	// Update is called once per frame
	void Update () 
	{
		//first check if game is paused
		if(GlobalX.IsPaused.Equals(true))
		{
			// Escape toggles pause. While paused, the stage machine below is skipped entirely, so
			// countdown delays and answer checks stop along with the clock.
			if (Input.GetKeyDown (KeyCode.Escape))//puts pause canvas away and returns game to play
			{
				GlobalX.IsPaused = false;
				CanvasPaused.enabled  = false;
				CanvasPauseMe.enabled  = true;
				// The clock restarts only once a question can be on screen; stages 0 to 4 are the
				// countdown and question building. When the game is in stage 10, that stage
				// re-applies the right question canvases on the next frame, so enabling
				// CanvasPlaying here also serves division and placement questions.
				if(GlobalX.GameStage <= 4)
				{
				}
				else if (GlobalX.GameStage > 16)
				{
					// Past stage 16 the round is over, so Escape leaves for the menu instead of
					// pausing.
					ExitToMenuEnd();
				}
				else{
					IsTiming = true;
					CanvasPlaying.enabled   = true;//return old canvas
				}
			}
			else{
			}
		}
		else
		{
			if (Input.GetKeyDown (KeyCode.Escape))//pauses game
			{
				if (GlobalX.GameStage > 16)
				{
					ExitToMenuEnd();
				}
				else{
				// Shows CanvasPaused, hides the pause button and the question and answer canvases,
				// and stops the clock; PauseButtonClicked does the same steps.
				CanvasPaused.enabled  = true;
				CanvasPauseMe.enabled  = false;
				CanvasPlaying.enabled   = false;
				CanvasPlaying2.enabled   = false;
				CanvasPlayingAns.enabled   = false;
				CanvasPlayingAns2.enabled   = false;
				GlobalX.IsPaused = true;
				IsTiming = false;
				}
			}
		else{
		}
		}

		//slider control
		S01Slider.value = GlobalX.Item014;
		// Slider values follow GlobalX on every frame; nothing in this class writes the Item012,
		// Item013, Item014 or SteeredCheckpoint values shown except the resets to 0.
		S02Slider.value = GlobalX.Item013;
		S03Slider.value = GlobalX.Item012;
		S04Slider.value = GlobalX.SteeredCheckpoint;
		
		//timer for the game and running 
		//this should control the problem timer but stops during screens over the game
		if(IsTiming.Equals(true))
		{
			// At most one tenth is counted per frame even if more than 0.1 s has built up; the
			// surplus stays in MyTimerE and is counted on later frames.
			CanvasTimer.enabled  = true;
			//need this because of the timer speed, will then count in a tenth of a sec
			MyTimerE +=  Time.deltaTime;
			if(MyTimerE > 0.1f)
			{
				TotalTimeElapsed += 1;

				//play with the seconds first
				if(TotalTimeElapsed > 9)
				{
					// Ten tenths make a second and sixty seconds a minute; after 75.3 s of timed
					// play the counters read 1 minute, 15 seconds and 3 tenths.
					TotalTimeElapsedS += 1;
					TotalTimeElapsed = 0;
					//now check to see if we passed 59, 59 + 1 = minute and start at 0
					if(TotalTimeElapsedS > 59)
					{
						TotalTimeElapsedM += 1;
						TotalTimeElapsedS  = 0;

					}
					else{
					}
				}
				else{
				}

				//this is for more complex problems that might reach over ten
				TimeE = TotalTimeElapsedS.ToString();
				// TimeE holds seconds, TimeEs tenths and TimeEm minutes, despite the similar
				// names; stage 14 combines them in that order.
				TimeEs = TotalTimeElapsed.ToString();
				TimeEm = TotalTimeElapsedM.ToString();

				ShowTimeE.text = TimeEs;
				//adds 0 to second here
				if(TotalTimeElapsedS < 10)
				{
				// Seconds below 10 get a leading zero, so 7 seconds shows as 07.
				ShowTimeEs.text = ("0" + TimeE);
				}
				else{
				ShowTimeEs.text = TimeE;
				}

				ShowTimeEm.text = TimeEm;
				// Subtracting 0.1 rather than zeroing keeps the fraction that built up past the
				// threshold.
				MyTimerE -= 0.1f;
			}
			else{
			}
		}
		else{
		}

		//this part of the code deals with game flow and how the states advance
		//display some texts and start sounds
		//Mainly this is the timer GameStages first
		if(GlobalX.IsPaused.Equals(false))
		{
			if(GlobalX.GameStage.Equals(null))
			{
				GlobalX.GameStage = 0;
			}
			//Loading up animal sounds.
			else if(GlobalX.GameStage.Equals(0))
			{				
				// Stage 0 waits one second from the first frame, writing the three slot names on
				// its first frame only.
				TimerStartWords += Time.deltaTime;

				if(NamesAssigned.Equals(false))
				{	//Puppy names
				Slot02PuppyName.text = GlobalX.Slot2Name;
				Slot03PuppyName.text = GlobalX.Slot3Name;
				Slot04PuppyName.text = GlobalX.Slot4Name;
				NamesAssigned = true;
				}
				else{
				}

				// Past one second, ClearCheckpoints wipes the per-question results and itself sets
				// GameStage to 1, so this block runs once; sound number 1 is stored in
				// GlobalX.FXPlayNumber and FXPlay is set.
				if (TimerStartWords > 1.0f)
				{
					CanvasStart.enabled   = true;
					ClearCheckpoints();
					GlobalX.FXPlayNumber = 1;
					GlobalX.FXPlay = true;
				}
				else{

				}
			}
			//Gameplay start stage
			else if(GlobalX.GameStage.Equals(1))
			{
				// TimerStartWords is not reset between stages 0 and 3, so the 3, 5 and 7 second
				// marks count from the first frame: Get Set appears two seconds after the start
				// canvas, Go two seconds later, and the canvas closes two seconds after that.
				TimerStartWords += Time.deltaTime;

				if (TimerStartWords > 3.0f)
				{
					StartTxt.text = "Get Set";
					GlobalX.FXPlayNumber = 1;
					GlobalX.FXPlay = true;
					GlobalX.GameStage = 2;
				}
				else{
				}
			}
			//Gameplay start stage
			else if(GlobalX.GameStage.Equals(2))
			{
				TimerStartWords += Time.deltaTime;

				if (TimerStartWords > 5.0f)
				{
					GlobalX.FXPlayNumber = 0;
					GlobalX.FXPlay = true;
					StartTxt.text = "Go!!";
					GlobalX.GameStage = 3;
				}
				else{
				}
			}
			//Gameplay start stage
			else if(GlobalX.GameStage.Equals(3))
			{
				TimerStartWords += Time.deltaTime;

				if (TimerStartWords > 7.0f)
				{
					CanvasStart.enabled   = false;
					// The reset matters because ProblemStage 2 and stage 7 reuse TimerStartWords
					// for their 0.1 s waits.
					TimerStartWords = 0.0f;
				GlobalX.GameStage = 4; 
				}
				else{
				}
			}
			//Get the math problems.
			else if(GlobalX.GameStage.Equals(4))
			{
				// Stays in stage 4 over several frames; UpdateGetQuestion moves GameStage to 7
				// once the answer and its button are ready.
				UpdateGetQuestion();
			}
			//Set the math problems.
			else if(GlobalX.GameStage.Equals(7))
			{	//we need a delay to check for doubles;
				//The points it rolls down to has to have a delay
				TimerStartWords += Time.deltaTime;
				
				// After another 0.1 s, RandX03 is rolled again, so the wrong-value pattern is
				// drawn apart from the roll that placed the answer, and ProblemStage returns to 0
				// so the next visit to stage 4 builds a fresh question.
				if(TimerStartWords > 0.1f)
				{
					RandX03 = Random.Range (0,12);
					//we need to set the incorrect answers and nums here
					SetIncorrectAnswers();
					TimerStartWords = 0.0f;
					ProblemStage = 0;
					GlobalX.GameStage = 8;

				}
				else{
				}
				
			}
			//we will set the text here
			else if(GlobalX.GameStage.Equals(8))
			{
				//set the numbers we use
				if(MePresentMathStyle.Equals(0))
				{	//type 0
					// Styles 0 to 2 all use SetStandard for the buttons and differ only in which
					// equation slot shows the question mark; both copies of the equation get the
					// same values.
					SetStandard();
					QuestionTxt01.text = NumHold01.ToString();
					QuestionTxt02.text = NumHold02.ToString();
					QuestionTxt03.text = ("?"); //set the number as question mark
					QuestionTxt01b.text = NumHold01.ToString();
					QuestionTxt02b.text = NumHold02.ToString();
					QuestionTxt03b.text = ("?"); //set the number as question mark 
				}
				else if(MePresentMathStyle.Equals(1))
				{	//type 1
					SetStandard();
					QuestionTxt01.text = ("?");
					QuestionTxt02.text = NumHold02.ToString();
					QuestionTxt03.text = NumHold03.ToString();
					QuestionTxt01b.text = ("?");
					QuestionTxt02b.text = NumHold02.ToString();
					QuestionTxt03b.text = NumHold03.ToString();
				}
				else if(MePresentMathStyle.Equals(2))
				{	//type 2
					SetStandard();
					QuestionTxt01.text = NumHold01.ToString();
					QuestionTxt02.text = ("?");
					QuestionTxt03.text = NumHold03.ToString();
					QuestionTxt01b.text = NumHold01.ToString();
					QuestionTxt02b.text = ("?");
					QuestionTxt03b.text = NumHold03.ToString();
				} 
				else if(MePresentMathStyle.Equals(3))
				{	//type 3 (Placement type)
					// The placement style shows only the result, in A05Number, and the player
					// picks the row whose pair produces it.
					SetRandom();
					A05Number.text = NumHold03.ToString();
				}
				else if(GlobalX.PresentMathStyle.Equals(4))//padd numbers off
				{
					A01Number01.text = InCorrect01a.ToString();
					A01Number02.text = InCorrect01b.ToString();
				}

				GlobalX.GameStage = 9;
			}
			//set canvases
			else if(GlobalX.GameStage.Equals(9))
			{
				// Shows the canvases for the question type: the placement pair, the division
				// layout or the standard layout, each with its answer canvas.
				GlobalX.StartGame = true;
				if(MePresentMathStyle.Equals(3))
				{	//Set random placement type
					CanvasPlaying2.enabled = true;
					CanvasPlayingDivide.enabled  = false;
					CanvasPlaying.enabled  = false;
					CanvasPlayingAns.enabled  = false;
					CanvasPlayingAns2.enabled = true;
				}
				else{
					CanvasPlayingAns.enabled  = true;
					CanvasPlayingAns2.enabled  = false;
					if(ThisProblemPMXD.Equals(4))
					{
					CanvasPlayingDivide.enabled  = true;
					CanvasPlaying.enabled  = false;
					}
					else{
					CanvasPlaying.enabled  = true;
					CanvasPlayingDivide.enabled  = false;
					}
				}
				GlobalX.GameStage = 10;
			}
			//check for answers, should listen for the math type and switch to next question on correct
			else if(GlobalX.GameStage.Equals(10))
			{
				// Each frame of stage 10 re-applies the canvases and the clock according to the
				// pause flag, which is how the correct set returns after a resume path has enabled
				// only CanvasPlaying.
				if(MePresentMathStyle.Equals(3))
				{	//Set random placement type
					if(GlobalX.IsPaused.Equals(false))
					{
						IsTiming = true;
						CanvasPlaying2.enabled = true;
						CanvasPlayingDivide.enabled  = false;
						CanvasPlaying.enabled  = false;
						CanvasPlayingAns2.enabled  = true; 
					}
					else{
						IsTiming = false;
						CanvasPlaying.enabled  = false;
						CanvasPlayingDivide.enabled = false;
						CanvasPlaying2.enabled = false;
						CanvasPlayingAns.enabled = false;
						CanvasPlayingAns2.enabled  = false;
					}
				}
				else if(GlobalX.IsPaused.Equals(false))
				{
					IsTiming = true;
					if(ThisProblemPMXD.Equals(4))
					{
					CanvasPlayingDivide.enabled  = true;
					CanvasPlaying.enabled  = false;
					CanvasPlaying2.enabled = false;
					}
					else{
					CanvasPlaying.enabled  = true;
					CanvasPlayingDivide.enabled  = false;
					CanvasPlaying2.enabled = false;
					}
					CanvasPlayingAns.enabled  = true;
				}
				else
				{
					IsTiming = false;
					CanvasPlayingAns.enabled  = false;
					CanvasPlayingAns2.enabled  = false;
					CanvasPlaying.enabled  = false;
					CanvasPlayingDivide.enabled = false;
					CanvasPlaying2.enabled = false;
				}

				// No button stored yet: stay in stage 10 and check again next frame.
				if(ButtonPressed.Equals(0))
				{

				}
				else if (ButtonPressed.Equals(CorrectButtonIs))
				{
				// Both outcomes add one to QNumber before the per-question routine runs, so that
				// routine receives the 1-based number of the question just answered; GameCorrect
				// feeds the star count and both counters feed the end screen.
				QNumber = QNumber + 1;
				GlobalX.FXPlayNumber = 2;
				GlobalX.FXPlay = true;
				GlobalX.GameCorrect++;

					// TotalQustions 0, 1 and 2 select rounds of 10, 25 and 50 questions, and any
					// other value is treated as 50; each routine ends by setting GameStage to 11.
					if (GlobalX.TotalQustions.Equals(0))
					{
					CorrectAns10();
					}
					else if (GlobalX.TotalQustions.Equals(1))
					{
					CorrectAns25();
					}
					else if (GlobalX.TotalQustions.Equals(2))
					{
					CorrectAns50();
					}
					else
					{
					CorrectAns50();
					}
				}
				else
				{
				QNumber = QNumber + 1;
				GlobalX.FXPlayNumber = 3;
				GlobalX.FXPlay = true;
				GlobalX.GameIncorrect++;

					if (GlobalX.TotalQustions.Equals(0))
					{
					InCorrectAns10();
					}
					else if (GlobalX.TotalQustions.Equals(1))
					{
					InCorrectAns25();
					}
					else if (GlobalX.TotalQustions.Equals(2))
					{
					InCorrectAns50();
					}
					else
					{
					InCorrectAns50();
					}
				// A wrong answer also sets Item002 to Item004 to 1; Start and the exit methods put
				// them back to 0.
				GlobalX.Item002 = 1;
				GlobalX.Item003 = 1;
				GlobalX.Item004 = 1;
				}
			}
			//we use this for a long wait after each correct
			else if(GlobalX.GameStage.Equals(11))
			{	
				//wait a few and add to the slider value
				//we want this value to be the Item D value E-H and yet all versions depend on if we get 10, 25, or 50 correct
				//so there is a way to do this for easyness in programming
				if(GlobalX.TotalQustions.Equals(0))
				{
					// Progress is scaled so the last question of every round length gives 49: 10 ×
					// 5 - 1, 25 × 2 - 1 and 50 - 1. After 4 of 10 questions the checkpoint is 19.
					GlobalX.PlayerCheckpoint = (QNumber * 5) - 1; // the number of questions times percent of slider / number of piped items
				} 
				else if (GlobalX.TotalQustions.Equals(1))
				{
					GlobalX.PlayerCheckpoint = (QNumber * 2) - 1; // the number of questions times percent of slider / number of piped items
				} 
				else if (GlobalX.TotalQustions.Equals(2))
				{
					GlobalX.PlayerCheckpoint = QNumber - 1; // the number of questions times percent of slider / number of piped items
				}
				else
				{
					GlobalX.PlayerCheckpoint = QNumber - 1; // the number of questions times percent of slider / number of piped items
				}
			
				//now check if we are there yet
				//It is going to work the same in 10, 25 or 50
				if(AtEnd.Equals(true))
				{
					// The last answer stops the clock, sets SRConfetti and starts the end
					// sequence; stages 12 and 13 time themselves with TimerStartWords2.
					IsTiming = false;
					GlobalX.SRConfetti = true;
					TimerStartWords = 0.0f;
					GlobalX.GameStage = 12;
				}
				else
				{
					// Otherwise the standard question canvases are hidden and stage 4 builds the
					// next question; stage 9 shows the right canvases again once it is ready.
					CanvasPlaying.enabled   = false;//return old canvas
					CanvasPlayingAns.enabled  = false;//hide canvas
					GlobalX.GameStage = 4; //return to a new problem
				}
			}
			//we finished the problem and we wait about 5 seconds to let the sound tracks play
			else if(GlobalX.GameStage.Equals(12))
			{
				// Hides every gameplay canvas on each frame for three seconds before scoring.
				TimerStartWords2 += Time.deltaTime;
				//hide all canvas
				CanvasPauseMe.enabled = false;
				CanvasTimer.enabled   = false;//return old canvas
				CanvasPlaying.enabled = false; 
				CanvasPlaying2.enabled   = false;
				CanvasPlayingDivide.enabled   = false;//return old canvas
				CanvasPlayingAns.enabled   = false;//return old canvas
				CanvasPlayingAns2.enabled   = false;//return old canvas

				if (TimerStartWords2 > 3.0f)
				{
					GlobalX.GameStage = 13;
				}
				else{
				}
			}
			else if(GlobalX.GameStage.Equals(13))
			{
				// TimerStartWords2 keeps counting from stage 12, so scoring happens five seconds
				// after the round ends, which is two seconds after reaching this stage.
				TimerStartWords2 += Time.deltaTime;
				//this is the checker time and all info is sent to the global checker
				if (TimerStartWords2 > 5.0f)
				{
					SetStars();
					GlobalX.GameStage = 14;
				}		
				else{
				}
			} 
			//this should check and return before checking for stage 13
			else if(GlobalX.GameStage.Equals(14))
			{

				// Builds the end screen from the star values SetStars computed in stage 13, so
				// that stage must come first.
				TxtAiDiffulty =   GlobalX.AILevel.ToString();
				TxtMathDiff = GlobalX.XDifficulty.ToString();

				//need this or it only gives seconds on the end
				if(TotalTimeElapsedS < 10)
				{
					// Elapsed time is written as minutes.seconds.tenths with seconds padded to two
					// digits, so 1 minute 7.3 seconds gives 1.07.3.
					TxtElapsedTime = (TimeEm + ".0" + TimeE + "." + TimeEs);
				}
				else{
				TxtElapsedTime = (TimeEm + "." + TimeE + "." + TimeEs);
				}
				TxtCorrect =   GlobalX.GameCorrect.ToString();
				TxtIncorrect = GlobalX.GameIncorrect.ToString();

				//Set the end text
				EtCorrect.text = TxtCorrect;
				EtIncorrect.text = TxtIncorrect;
				EtTimeE.text = TxtElapsedTime;

				//so here we need to place the place into learning mode
				if(GlobalX.SRFinishPlace.Equals(0))
				{
					// SRFinishPlace 0 to 3 becomes 1st to 4th; other values leave the label as it
					// was. Start sets it to 0.
					EtPlace.text = ("1st");
				}
				else if	(GlobalX.SRFinishPlace.Equals(1))
				{
					EtPlace.text = ("2nd");
				}
				else if	(GlobalX.SRFinishPlace.Equals(2))
				{
					EtPlace.text = ("3rd");
				}
				else if	(GlobalX.SRFinishPlace.Equals(3))
				{
					EtPlace.text = ("4th");
				}
				else{
				}
				// Difficulty is shown as the math difficulty, a dot, then the AI level;
				// XDifficulty 2 with AILevel 1 gives 2.1.
				EtDiff.text = TxtMathDiff + "." + TxtAiDiffulty;

				//set the canvases
				CanvasPauseMe.enabled = false;
				CanvasTimer.enabled   = false;//return old canvas
				CanvasPlaying.enabled = false; 
				CanvasEndGame.enabled   = true;

				// TmpGold, TmpSilver and TmpBronze are already carried into tens by SetStars, so
				// bronze and silver show 0 to 9 here.
				EtGold.text = TmpGold.ToString();
				EtSilver.text = TmpSilver.ToString();
				EtBronze.text = TmpBronze.ToString();

				GlobalX.GameStage = 15;
			}
			//this sets the learning tree stuff and gets all private if not already one
			else if(GlobalX.GameStage.Equals(15))
			{
				// Adds the round's stars to the player's totals one frame after they have been
				// shown.
				setEndStuff();
				GlobalX.GameStage = 16;
			}
			//this is only to wait for the checker and save to end
			else if(GlobalX.GameStage.Equals(16))
			{
				// Sets GlobalX.IsSaving and parks the machine in stage 17, which has no work of
				// its own; Escape then calls ExitToMenuEnd.
				GlobalX.GameStage = 17;
				GlobalX.IsSaving = true;
			}
			//this is the end and waiting for the final button press
			else if(GlobalX.GameStage.Equals(17))
			{
				//no more timers
			}			
		}
		else{
		}	
	}

	//this sets my learning tree level and all that
	private void setEndStuff()
	{
		//first check AI output and difficulty
		if(GlobalX.AILevel.Equals(2))
        {
			//only need to check position one if we are first
			if (GlobalX.SRPlayerPlace.Equals(0))
			{
				//0 means not at this level
				//1 means wanting to be at this level
				//2 means was here before and returned
				//3 means was here before and mastered it
				if(GlobalX.XDifficulty.Equals(0))
				{
					// Mastery of A01G01 changes only when AILevel is 2 and SRPlayerPlace is 0.
					// XDifficulty 0 raises 0 to 1, XDifficulty 1 raises 0 or 1 to 2, and
					// XDifficulty 2 sets 3 from any value; values a branch does not list are left
					// as they are.
					if(GlobalX.A01G01Mastery.Equals(0))
					{
						GlobalX.A01G01Mastery = 1;
					}
				}
				else if (GlobalX.XDifficulty.Equals(1))
				{
					if(GlobalX.A01G01Mastery.Equals(0))
					{
						GlobalX.A01G01Mastery = 2;
					}
					else if(GlobalX.A01G01Mastery.Equals(1))
					{
						GlobalX.A01G01Mastery = 2;
					}
					else{
					}
				}
				else if (GlobalX.XDifficulty.Equals(2))
				{
					if (GlobalX.A01G01Mastery.Equals(3))
					{

					}
					else
					{
						GlobalX.A01G01Mastery = 3;
					}
				}
				else{
				}

			}
			else{
			}
        }
		else{
		}

		
		//add and remove currency
		GlobalX.MyGoldStars += TmpGold;
		// With the gold line above, adds the round's stars to the totals. The two loops then
		// carry: every 10 bronze become a silver, then every 10 silver a gold. Bronze goes first
		// so the silver it produces can carry into gold; 8 bronze plus 15 won gives 23, which adds
		// 2 silver and leaves 3.
		GlobalX.MySilverStars += TmpSilver;
		GlobalX.MyBronzeStars += TmpBronze;

		while (GlobalX.MyBronzeStars >= 10)
		{
		GlobalX.MySilverStars ++;
		GlobalX.MyBronzeStars -= 10;
		}
		while (GlobalX.MySilverStars >= 10)
		{
		GlobalX.MyGoldStars ++;
		GlobalX.MySilverStars -= 10;
		}
	}

	//set stars and perfect
	private void SetStars()
	{
		//next up we need to check for a perfect score
		if(GlobalX.TotalQustions.Equals(2))
		{
			// In 50-question rounds each full 10 correct raises the tier by one, up to 5 and the
			// Perfect text for all 50; 37 correct gives tier 3. Every other tier clears EtPerfect.
			if(GlobalX.GameCorrect < 10)
			{
				bonusX = 0;
				EtPerfect.text = string.Empty;
			}
			else if(GlobalX.GameCorrect < 20)
			{
				bonusX = 1;
				EtPerfect.text = string.Empty;
			}
			else if(GlobalX.GameCorrect < 30)
			{
				bonusX = 2;
				EtPerfect.text = string.Empty;
			}
			else if(GlobalX.GameCorrect < 40)
			{
				bonusX = 3;
				EtPerfect.text = string.Empty;
			}
			else if(GlobalX.GameCorrect < 50)
			{
				bonusX = 4;
				EtPerfect.text = string.Empty;
			}
			else if(GlobalX.GameCorrect.Equals(50))
			{
				bonusX = 5;
				EtPerfect.text = ("Perfect!!!");
			}
			else
			{

			}
		}
		else if (GlobalX.TotalQustions.Equals(1))
		{
			// In 25-question rounds the steps are 5 correct, so 18 correct gives tier 3 and 25
			// gives tier 5 with Perfect. In 10-question rounds neither block runs and bonusX keeps
			// its current value.
			if(GlobalX.GameCorrect < 5)
			{
				bonusX = 0;
				EtPerfect.text = string.Empty;
			}
			else if(GlobalX.GameCorrect < 10)
			{
				bonusX = 1;
				EtPerfect.text = string.Empty;
			}
			else if(GlobalX.GameCorrect < 15)
			{
				bonusX = 2;
				EtPerfect.text = string.Empty;
			}
			else if(GlobalX.GameCorrect < 20)
			{
				bonusX = 3;
				EtPerfect.text = string.Empty;
			}
			else if(GlobalX.GameCorrect < 25)
			{
				bonusX = 4;
				EtPerfect.text = string.Empty;
			}
			else if(GlobalX.GameCorrect.Equals(25))
			{
				bonusX = 5;
				EtPerfect.text = ("Perfect!!!");
			}
			else
			{

			}
		}
		else
		{
			//there is no way to achieve a perfect here
		}

		//drop in some easter eggs here
		WunChecker01();

		// WunChecker01, called just before, may add star coins but does not change bonusX.
		BonusTxt = bonusX.ToString();

		// The label reads x followed by the tier, such as x3. The lines after it compute the
		// round's bronze as correct answers × (AILevel + XDifficulty + bonusX + 1); 25 correct
		// with AILevel 1, XDifficulty 2 and tier 5 gives 25 × 9 = 225.
		Etbonus.text = ("x" + BonusTxt);
		//Run the end check numbers
		//Here we are adding to the stars as you see progress
		//show stars earned
		totalStarsEarned = GlobalX.GameCorrect;

		//bonus
		TmpBonus =  GlobalX.AILevel + GlobalX.XDifficulty + bonusX;

		//this is so the more you play the more you get
		TmpBronze = totalStarsEarned * (TmpBonus + 1); 

		//10 to a silver
		while (TmpBronze >= 10)
		{
		// Bronze is converted as it is counted down: each 10 bronze add a silver, and the inner
		// loop turns each 10 silver into a gold. The 225 bronze above end as 2 gold, 2 silver and
		// 5 bronze, added on top of whatever TmpGold and TmpSilver already held.
		TmpSilver ++;
		TmpBronze -= 10;

			//then 10 silver to a gold star
			while (TmpSilver >= 10)
			{
			TmpGold ++;
			TmpSilver -= 10;
			}
		}

	}

	/// <summary>
	/// Resets the round's shared GlobalX values to the same defaults Start uses and loads the menu
	/// scene for GlobalX.AreaNumber 1 to 5, any other area going to MainMenus; Update calls it when
	/// Escape is pressed past stage 16.
	/// </summary>
	public void ExitToMenuEnd()
	{

		//cleanup a few for fun
		GlobalX.GameCorrect  = 0;
		GlobalX.GameIncorrect  = 0;
		GlobalX.GameStage  = 0;
		GlobalX.PlayerCheckpoint = -1;
		GlobalX.Item002 = 0;
		GlobalX.Item003 = 0;
		GlobalX.Item004 = 0;
		GlobalX.SteeredCheckpoint = 0;
		GlobalX.Item012 = 0;
		GlobalX.Item013 = 0;

		//Back to one of the main two
		if (GlobalX.AreaNumber.Equals(1))
		{
			// SceneManager.LoadScene by name needs each of these scenes to be in the build's scene
			// list.
			SceneManager.LoadScene("MainMenus"); 
		}
		else if(GlobalX.AreaNumber.Equals(2))
		{
			SceneManager.LoadScene("MainMenus02"); 
		}
		else if(GlobalX.AreaNumber.Equals(3))
		{
			SceneManager.LoadScene("MainMenus03"); 
		}
		else if(GlobalX.AreaNumber.Equals(4))
		{
			SceneManager.LoadScene("MainMenus04"); 
		}
		else if(GlobalX.AreaNumber.Equals(5))
		{
			SceneManager.LoadScene("MainMenus05"); 
		}
		else{
		SceneManager.LoadScene("MainMenus"); 
		}
	}

	/// <summary>
	/// Records question QNumber as missed by setting its RandomItemSet slot to 2, where correct
	/// answers use 1 and ClearCheckpoints uses 0 for unanswered. Question 10 also sets AtEnd, and
	/// every call ends by moving GameStage to 11.
	/// </summary>
	private void InCorrectAns10()
	{

 		if (QNumber.Equals(1))
		{
			GlobalX.RandomItemSet01 = 2;
		}
		else if (QNumber.Equals(2))
		{
			GlobalX.RandomItemSet02 = 2;
		}
		else if (QNumber.Equals(3))
		{
			GlobalX.RandomItemSet03 = 2;
		}
		else if (QNumber.Equals(4))
		{
			GlobalX.RandomItemSet04 = 2;
		}
		else if (QNumber.Equals(5))
		{
			GlobalX.RandomItemSet05 = 2;
		}
		else if (QNumber.Equals(6))
		{
			GlobalX.RandomItemSet06 = 2;
		}
		else if (QNumber.Equals(7))
		{
			GlobalX.RandomItemSet07 = 2;
		}
		else if (QNumber.Equals(8))
		{
			GlobalX.RandomItemSet08 = 2;
		}
		else if (QNumber.Equals(9))
		{
			GlobalX.RandomItemSet09 = 2;
		}
		else if (QNumber.Equals(10))
		{
			GlobalX.RandomItemSet10 = 2;
			// Question 10 is the last of a 10-question round; stage 11 reads AtEnd on the next
			// frame.
			AtEnd = true;
		}

		GlobalX.GameStage = 11;
	}

	/// <summary>
	/// Same as InCorrectAns10 for a 25-question round: slots 1 to 25 can be marked, and only
	/// question 25 sets AtEnd.
	/// </summary>
	private void InCorrectAns25()
	{
	
 		if (QNumber.Equals(1))
		{
			GlobalX.RandomItemSet01 = 2;
		}
		else if (QNumber.Equals(2))
		{
			GlobalX.RandomItemSet02 = 2;
		}
		else if (QNumber.Equals(3))
		{
			GlobalX.RandomItemSet03 = 2;
		}
		else if (QNumber.Equals(4))
		{
			GlobalX.RandomItemSet04 = 2;
		}
		else if (QNumber.Equals(5))
		{
			GlobalX.RandomItemSet05 = 2;
		}
		else if (QNumber.Equals(6))
		{
			GlobalX.RandomItemSet06 = 2;
		}
		else if (QNumber.Equals(7))
		{
			GlobalX.RandomItemSet07 = 2;
		}
		else if (QNumber.Equals(8))
		{
			GlobalX.RandomItemSet08 = 2;
		}
		else if (QNumber.Equals(9))
		{
			GlobalX.RandomItemSet09 = 2;
		}
		else if (QNumber.Equals(10))
		{
			GlobalX.RandomItemSet10 = 2;
		}
		else if(QNumber.Equals(11))
		{
			GlobalX.RandomItemSet11 = 2;
		}
		else if(QNumber.Equals(12))
		{
			GlobalX.RandomItemSet12 = 2;
		}
		else if(QNumber.Equals(13))
		{
			GlobalX.RandomItemSet13 = 2;
		}
		else if(QNumber.Equals(14))
		{
			GlobalX.RandomItemSet14 = 2;
		}
		else if(QNumber.Equals(15))
		{
			GlobalX.RandomItemSet15 = 2;
		}
		else if(QNumber.Equals(16))
		{
			GlobalX.RandomItemSet16 = 2;
		}
		else if(QNumber.Equals(17))
		{
			GlobalX.RandomItemSet17 = 2;
		}
		else if(QNumber.Equals(18))
		{
			GlobalX.RandomItemSet18 = 2;
		}
		else if(QNumber.Equals(19))
		{
			GlobalX.RandomItemSet19 = 2;
		}
		else if(QNumber.Equals(20))
		{
			GlobalX.RandomItemSet20 = 2;
		}
		else if(QNumber.Equals(21))
		{
			GlobalX.RandomItemSet21 = 2;
		}
		else if(QNumber.Equals(22))
		{
			GlobalX.RandomItemSet22 = 2;
		}
		else if(QNumber.Equals(23))
		{
			GlobalX.RandomItemSet23 = 2;
		}
		else if(QNumber.Equals(24))
		{
			GlobalX.RandomItemSet24 = 2;
		}
		else if(QNumber.Equals(25))
		{
			GlobalX.RandomItemSet25 = 2;
			// Only question 25 ends this round length; question 10 is marked like any other.
			AtEnd = true;
		}
		GlobalX.GameStage = 11;
	}

	/// <summary>
	/// Same as InCorrectAns10 for a 50-question round: every slot from RandomItemSet01 to
	/// RandomItemSet50 can be marked, and only question 50 sets AtEnd.
	/// </summary>
	private void InCorrectAns50()
	{
        if (QNumber.Equals(1))
		{
			GlobalX.RandomItemSet01 = 2;
		}
		else if (QNumber.Equals(2))
		{
			GlobalX.RandomItemSet02 = 2;
		}
		else if (QNumber.Equals(3))
		{
			GlobalX.RandomItemSet03 = 2;
		}
		else if (QNumber.Equals(4))
		{
			GlobalX.RandomItemSet04 = 2;
		}
		else if (QNumber.Equals(5))
		{
			GlobalX.RandomItemSet05 = 2;
		}
		else if (QNumber.Equals(6))
		{
			GlobalX.RandomItemSet06 = 2;
		}
		else if (QNumber.Equals(7))
		{
			GlobalX.RandomItemSet07 = 2;
		}
		else if (QNumber.Equals(8))
		{
			GlobalX.RandomItemSet08 = 2;
		}
		else if (QNumber.Equals(9))
		{
			GlobalX.RandomItemSet09 = 2;
		}
		else if (QNumber.Equals(10))
		{
			GlobalX.RandomItemSet10 = 2;
		}
		else if(QNumber.Equals(11))
		{
			GlobalX.RandomItemSet11 = 2;
		}
		else if(QNumber.Equals(12))
		{
			GlobalX.RandomItemSet12 = 2;
		}
		else if(QNumber.Equals(13))
		{
			GlobalX.RandomItemSet13 = 2;
		}
		else if(QNumber.Equals(14))
		{
			GlobalX.RandomItemSet14 = 2;
		}
		else if(QNumber.Equals(15))
		{
			GlobalX.RandomItemSet15 = 2;
		}
		else if(QNumber.Equals(16))
		{
			GlobalX.RandomItemSet16 = 2;
		}
		else if(QNumber.Equals(17))
		{
			GlobalX.RandomItemSet17 = 2;
		}
		else if(QNumber.Equals(18))
		{
			GlobalX.RandomItemSet18 = 2;
		}
		else if(QNumber.Equals(19))
		{
			GlobalX.RandomItemSet19 = 2;
		}
		else if(QNumber.Equals(20))
		{
			GlobalX.RandomItemSet20 = 2;
		}
		else if(QNumber.Equals(21))
		{
			GlobalX.RandomItemSet21 = 2;
		}
		else if(QNumber.Equals(22))
		{
			GlobalX.RandomItemSet22 = 2;
		}
		else if(QNumber.Equals(23))
		{
			GlobalX.RandomItemSet23 = 2;
		}
		else if(QNumber.Equals(24))
		{
			GlobalX.RandomItemSet24 = 2;
		}
		else if(QNumber.Equals(25))
		{
			GlobalX.RandomItemSet25 = 2;
		}
		else if(QNumber.Equals(26))
		{
			GlobalX.RandomItemSet26 = 2;
		}
		else if(QNumber.Equals(27))
		{
			GlobalX.RandomItemSet27 = 2;
		}
		else if(QNumber.Equals(28))
		{
			GlobalX.RandomItemSet28 = 2;
		}
		else if(QNumber.Equals(29))
		{
			GlobalX.RandomItemSet29 = 2;
		}
		else if(QNumber.Equals(30))
		{
			GlobalX.RandomItemSet30 = 2;
		}
		else if(QNumber.Equals(31))
		{
			GlobalX.RandomItemSet31 = 2;
		}
		else if(QNumber.Equals(32))
		{
			GlobalX.RandomItemSet32 = 2;
		}
		else if(QNumber.Equals(33))
		{
			GlobalX.RandomItemSet33 = 2;
		}
		else if(QNumber.Equals(34))
		{
			GlobalX.RandomItemSet34 = 2;
		}
		else if(QNumber.Equals(35))
		{
			GlobalX.RandomItemSet35 = 2;
		}
		else if(QNumber.Equals(36))
		{
			GlobalX.RandomItemSet36 = 2;
		}
		else if(QNumber.Equals(37))
		{
			GlobalX.RandomItemSet37 = 2;
		}
		else if(QNumber.Equals(38))
		{
			GlobalX.RandomItemSet38 = 2;
		}
		else if(QNumber.Equals(39))
		{
			GlobalX.RandomItemSet39 = 2;
		}
		else if(QNumber.Equals(40))
		{
			GlobalX.RandomItemSet40 = 2;
		}
		else if(QNumber.Equals(41))
		{
			GlobalX.RandomItemSet41 = 2;
		}
		else if(QNumber.Equals(42))
		{
			GlobalX.RandomItemSet42 = 2;
		}
		else if(QNumber.Equals(43))
		{
			GlobalX.RandomItemSet43 = 2;
		}
		else if(QNumber.Equals(44))
		{
			GlobalX.RandomItemSet44 = 2;
		}
		else if(QNumber.Equals(45))
		{
			GlobalX.RandomItemSet45 = 2;
		}
		else if(QNumber.Equals(46))
		{
			GlobalX.RandomItemSet46 = 2;
		}
		else if(QNumber.Equals(47))
		{
			GlobalX.RandomItemSet47 = 2;
		}
		else if(QNumber.Equals(48))
		{
			GlobalX.RandomItemSet48 = 2;
		}
		else if(QNumber.Equals(49))
		{
			GlobalX.RandomItemSet49 = 2;
		}
		else if(QNumber.Equals(50))
		{
			GlobalX.RandomItemSet50 = 2;
			AtEnd = true;
		}

		GlobalX.GameStage = 11;
	}

	/// <summary>
	/// Mirror of InCorrectAns10 that marks the question with 1 for a correct answer; the
	/// end-of-round check and the move to stage 11 are the same.
	/// </summary>
	private void CorrectAns10()
	{

 		if (QNumber.Equals(1))
		{
			GlobalX.RandomItemSet01 = 1;
		}
		else if (QNumber.Equals(2))
		{
			GlobalX.RandomItemSet02 = 1;
		}
		else if (QNumber.Equals(3))
		{
			GlobalX.RandomItemSet03 = 1;
		}
		else if (QNumber.Equals(4))
		{
			GlobalX.RandomItemSet04 = 1;
		}
		else if (QNumber.Equals(5))
		{
			GlobalX.RandomItemSet05 = 1;
		}
		else if (QNumber.Equals(6))
		{
			GlobalX.RandomItemSet06 = 1;
		}
		else if (QNumber.Equals(7))
		{
			GlobalX.RandomItemSet07 = 1;
		}
		else if (QNumber.Equals(8))
		{
			GlobalX.RandomItemSet08 = 1;
		}
		else if (QNumber.Equals(9))
		{
			GlobalX.RandomItemSet09 = 1;
		}
		else if (QNumber.Equals(10))
		{
			GlobalX.RandomItemSet10 = 1;
			AtEnd = true;
		}

		GlobalX.GameStage = 11;
	}

	/// <summary>
	/// Mirror of InCorrectAns25 that marks correct answers with 1, ending the round at question 25.
	/// </summary>
	private void CorrectAns25()
	{
	
 		if (QNumber.Equals(1))
		{
			GlobalX.RandomItemSet01 = 1;
		}
		else if (QNumber.Equals(2))
		{
			GlobalX.RandomItemSet02 = 1;
		}
		else if (QNumber.Equals(3))
		{
			GlobalX.RandomItemSet03 = 1;
		}
		else if (QNumber.Equals(4))
		{
			GlobalX.RandomItemSet04 = 1;
		}
		else if (QNumber.Equals(5))
		{
			GlobalX.RandomItemSet05 = 1;
		}
		else if (QNumber.Equals(6))
		{
			GlobalX.RandomItemSet06 = 1;
		}
		else if (QNumber.Equals(7))
		{
			GlobalX.RandomItemSet07 = 1;
		}
		else if (QNumber.Equals(8))
		{
			GlobalX.RandomItemSet08 = 1;
		}
		else if (QNumber.Equals(9))
		{
			GlobalX.RandomItemSet09 = 1;
		}
		else if (QNumber.Equals(10))
		{
			GlobalX.RandomItemSet10 = 1;
		}
		else if(QNumber.Equals(11))
		{
			GlobalX.RandomItemSet11 = 1;
		}
		else if(QNumber.Equals(12))
		{
			GlobalX.RandomItemSet12 = 1;
		}
		else if(QNumber.Equals(13))
		{
			GlobalX.RandomItemSet13 = 1;
		}
		else if(QNumber.Equals(14))
		{
			GlobalX.RandomItemSet14 = 1;
		}
		else if(QNumber.Equals(15))
		{
			GlobalX.RandomItemSet15 = 1;
		}
		else if(QNumber.Equals(16))
		{
			GlobalX.RandomItemSet16 = 1;
		}
		else if(QNumber.Equals(17))
		{
			GlobalX.RandomItemSet17 = 1;
		}
		else if(QNumber.Equals(18))
		{
			GlobalX.RandomItemSet18 = 1;
		}
		else if(QNumber.Equals(19))
		{
			GlobalX.RandomItemSet19 = 1;
		}
		else if(QNumber.Equals(20))
		{
			GlobalX.RandomItemSet20 = 1;
		}
		else if(QNumber.Equals(21))
		{
			GlobalX.RandomItemSet21 = 1;
		}
		else if(QNumber.Equals(22))
		{
			GlobalX.RandomItemSet22 = 1;
		}
		else if(QNumber.Equals(23))
		{
			GlobalX.RandomItemSet23 = 1;
		}
		else if(QNumber.Equals(24))
		{
			GlobalX.RandomItemSet24 = 1;
		}
		else if(QNumber.Equals(25))
		{
			GlobalX.RandomItemSet25 = 1;
			AtEnd = true;
		}

		GlobalX.GameStage = 11;
	}

	/// <summary>
	/// Mirror of InCorrectAns50 that marks correct answers with 1, ending the round at question 50.
	/// </summary>
	private void CorrectAns50()
	{
		if (QNumber.Equals(1))
		{
			GlobalX.RandomItemSet01 = 1;
		}
		else if (QNumber.Equals(2))
		{
			GlobalX.RandomItemSet02 = 1;
		}
		else if (QNumber.Equals(3))
		{
			GlobalX.RandomItemSet03 = 1;
		}
		else if (QNumber.Equals(4))
		{
			GlobalX.RandomItemSet04 = 1;
		}
		else if (QNumber.Equals(5))
		{
			GlobalX.RandomItemSet05 = 1;
		}
		else if (QNumber.Equals(6))
		{
			GlobalX.RandomItemSet06 = 1;
		}
		else if (QNumber.Equals(7))
		{
			GlobalX.RandomItemSet07 = 1;
		}
		else if (QNumber.Equals(8))
		{
			GlobalX.RandomItemSet08 = 1;
		}
		else if (QNumber.Equals(9))
		{
			GlobalX.RandomItemSet09 = 1;
		}
		else if (QNumber.Equals(10))
		{
			GlobalX.RandomItemSet10 = 1;
		}
		else if(QNumber.Equals(11))
		{
			GlobalX.RandomItemSet11 = 1;
		}
		else if(QNumber.Equals(12))
		{
			GlobalX.RandomItemSet12 = 1;
		}
		else if(QNumber.Equals(13))
		{
			GlobalX.RandomItemSet13 = 1;
		}
		else if(QNumber.Equals(14))
		{
			GlobalX.RandomItemSet14 = 1;
		}
		else if(QNumber.Equals(15))
		{
			GlobalX.RandomItemSet15 = 1;
		}
		else if(QNumber.Equals(16))
		{
			GlobalX.RandomItemSet16 = 1;
		}
		else if(QNumber.Equals(17))
		{
			GlobalX.RandomItemSet17 = 1;
		}
		else if(QNumber.Equals(18))
		{
			GlobalX.RandomItemSet18 = 1;
		}
		else if(QNumber.Equals(19))
		{
			GlobalX.RandomItemSet19 = 1;
		}
		else if(QNumber.Equals(20))
		{
			GlobalX.RandomItemSet20 = 1;
		}
		else if(QNumber.Equals(21))
		{
			GlobalX.RandomItemSet21 = 1;
		}
		else if(QNumber.Equals(22))
		{
			GlobalX.RandomItemSet22 = 1;
		}
		else if(QNumber.Equals(23))
		{
			GlobalX.RandomItemSet23 = 1;
		}
		else if(QNumber.Equals(24))
		{
			GlobalX.RandomItemSet24 = 1;
		}
		else if(QNumber.Equals(25))
		{
			GlobalX.RandomItemSet25 = 1;
		}
		else if(QNumber.Equals(26))
		{
			GlobalX.RandomItemSet26 = 1;
		}
		else if(QNumber.Equals(27))
		{
			GlobalX.RandomItemSet27 = 1;
		}
		else if(QNumber.Equals(28))
		{
			GlobalX.RandomItemSet28 = 1;
		}
		else if(QNumber.Equals(29))
		{
			GlobalX.RandomItemSet29 = 1;
		}
		else if(QNumber.Equals(30))
		{
			GlobalX.RandomItemSet30 = 1;
		}
		else if(QNumber.Equals(31))
		{
			GlobalX.RandomItemSet31 = 1;
		}
		else if(QNumber.Equals(32))
		{
			GlobalX.RandomItemSet32 = 1;
		}
		else if(QNumber.Equals(33))
		{
			GlobalX.RandomItemSet33 = 1;
		}
		else if(QNumber.Equals(34))
		{
			GlobalX.RandomItemSet34 = 1;
		}
		else if(QNumber.Equals(35))
		{
			GlobalX.RandomItemSet35 = 1;
		}
		else if(QNumber.Equals(36))
		{
			GlobalX.RandomItemSet36 = 1;
		}
		else if(QNumber.Equals(37))
		{
			GlobalX.RandomItemSet37 = 1;
		}
		else if(QNumber.Equals(38))
		{
			GlobalX.RandomItemSet38 = 1;
		}
		else if(QNumber.Equals(39))
		{
			GlobalX.RandomItemSet39 = 1;
		}
		else if(QNumber.Equals(40))
		{
			GlobalX.RandomItemSet40 = 1;
		}
		else if(QNumber.Equals(41))
		{
			GlobalX.RandomItemSet41 = 1;
		}
		else if(QNumber.Equals(42))
		{
			GlobalX.RandomItemSet42 = 1;
		}
		else if(QNumber.Equals(43))
		{
			GlobalX.RandomItemSet43 = 1;
		}
		else if(QNumber.Equals(44))
		{
			GlobalX.RandomItemSet44 = 1;
		}
		else if(QNumber.Equals(45))
		{
			GlobalX.RandomItemSet45 = 1;
		}
		else if(QNumber.Equals(46))
		{
			GlobalX.RandomItemSet46 = 1;
		}
		else if(QNumber.Equals(47))
		{
			GlobalX.RandomItemSet47 = 1;
		}
		else if(QNumber.Equals(48))
		{
			GlobalX.RandomItemSet48 = 1;
		}
		else if(QNumber.Equals(49))
		{
			GlobalX.RandomItemSet49 = 1;
		}
		else if(QNumber.Equals(50))
		{
			GlobalX.RandomItemSet50 = 1;
			AtEnd = true;
		}
		GlobalX.GameStage = 11;
	}

	//Sends answers to managers
	public void Button01Pressed()
	{
		// Each button method only stores its number; stage 10 compares it with CorrectButtonIs on
		// a later Update. A press made after the operand step has cleared ButtonPressed but before
		// stage 10 runs is scored as soon as stage 10 is reached.
		ButtonPressed = 1;
	}
	public void Button02Pressed()
	{
		ButtonPressed = 2;
	}
	public void Button03Pressed()
	{
		ButtonPressed = 3;
	}
	public void Button04Pressed()
	{
		ButtonPressed = 4;
	}

	/// <summary>
	/// Chooses wrong values by the size of the answer: the placement style gets pairs from
	/// GetWrongtype3, answers 0 and 1 get patterns that never go below 0, answers above 10 get
	/// patterns with steps of 10, and answers 2 to 10 get small steps. The RandX03 roll from stage
	/// 7 picks the pattern.
	/// </summary>
	private void SetIncorrectAnswers()
	{

		if(MePresentMathStyle.Equals(3))
		{	//Different type of set up for random placement type
			GetWrongtype3();
		}
		else if(NumberAns.Equals(0))
		{
			// For an answer of 0 every wrong value is 1, 2, 3 or 4.
			SetZero();
		}
		else if(NumberAns.Equals(1))
		{
			// For an answer of 1 the lowest wrong value is 0.
			SetOne();
		}
		else if(NumberAns > 10)
		{
			// Answers above 10 can show values 10 away; an answer of 11 can show 1 or 21.
			Above10();
		}
		else{
			SetRest();
		}
	}

	/// <summary>
	/// RandX03 values 1 to 11 each select a fixed set of four offsets from the answer, and 0 falls
	/// to the final else. No offset is 0, so no wrong value equals the answer; an answer of 24 with
	/// pattern 2 gives 23, 14, 25 and 34.
	/// </summary>
	private void Above10()
	{
		if(RandX03.Equals(1))
		{
		Incorrect01 = NumberAns + 10;
		Incorrect02 = NumberAns + 1;
		Incorrect03 = NumberAns - 10;
		Incorrect04 = NumberAns - 1;
		}
		else if(RandX03.Equals(2))
		{
		Incorrect01 = NumberAns - 1;
		Incorrect02 = NumberAns - 10;
		Incorrect03 = NumberAns + 1;
		Incorrect04 = NumberAns + 10;
		}
		else if(RandX03.Equals(3))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns - 10;
		Incorrect03 = NumberAns - 1;
		Incorrect04 = NumberAns + 10;
		}
		else if(RandX03.Equals(4))
		{
		Incorrect01 = NumberAns - 10;
		Incorrect02 = NumberAns - 1;
		Incorrect03 = NumberAns + 10;
		Incorrect04 = NumberAns + 1;
		}
		else if(RandX03.Equals(5))
		{
		Incorrect01 = NumberAns + 10;
		Incorrect02 = NumberAns + 1;
		Incorrect03 = NumberAns - 1;
		Incorrect04 = NumberAns - 10;
		}
		else if(RandX03.Equals(6))
		{
		Incorrect01 = NumberAns + 10;
		Incorrect02 = NumberAns + 1;
		Incorrect03 = NumberAns - 10;
		Incorrect04 = NumberAns + 2;
		}
		else if(RandX03.Equals(7))
		{
		Incorrect01 = NumberAns + 10;
		Incorrect02 = NumberAns + 2;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns + 4;
		}
		else if(RandX03.Equals(8))
		{
		Incorrect01 = NumberAns + 4;
		Incorrect02 = NumberAns + 3;
		Incorrect03 = NumberAns + 2;
		Incorrect04 = NumberAns + 10;
		}
		else if(RandX03.Equals(9))
		{
		Incorrect01 = NumberAns - 2;
		Incorrect02 = NumberAns + 3;
		Incorrect03 = NumberAns + 4;
		Incorrect04 = NumberAns + 10;
		}
		else if(RandX03.Equals(10))
		{
		Incorrect01 = NumberAns + 3;
		Incorrect02 = NumberAns + 4;
		Incorrect03 = NumberAns + 10;
		Incorrect04 = NumberAns + 2;
		}
		else if(RandX03.Equals(11))
		{
		Incorrect01 = NumberAns + 10;
		Incorrect02 = NumberAns + 1;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns - 10;
		}
		else{
		Incorrect01 = NumberAns + 10;
		Incorrect02 = NumberAns + 4;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns - 10;
		}
	}

	/// <summary>
	/// Answers 2 to 10 use offsets up to +4 and down to -2, so the smallest wrong value for an
	/// answer of 2 is 0. An answer of 7 with pattern 2 gives 5, 6, 9 and 8; with CorrectButtonIs 3,
	/// SetStandard then shows 5, 6, 7 and 8.
	/// </summary>
	private void SetRest()
	{
		if(RandX03.Equals(1))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 2;
		Incorrect03 = NumberAns - 1;
		Incorrect04 = NumberAns - 2;
		}
		else if(RandX03.Equals(2))
		{
		Incorrect01 = NumberAns - 2;
		Incorrect02 = NumberAns - 1;
		Incorrect03 = NumberAns + 2;
		Incorrect04 = NumberAns + 1;
		}
		else if(RandX03.Equals(3))
		{
		Incorrect01 = NumberAns + 2;
		Incorrect02 = NumberAns - 1;
		Incorrect03 = NumberAns - 2;
		Incorrect04 = NumberAns + 1;
		}
		else if(RandX03.Equals(4))
		{
		Incorrect01 = NumberAns - 1;
		Incorrect02 = NumberAns - 2;
		Incorrect03 = NumberAns + 1;
		Incorrect04 = NumberAns + 2;
		}
		else if(RandX03.Equals(5))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 2;
		Incorrect03 = NumberAns - 2;
		Incorrect04 = NumberAns - 1;
		}
		else if(RandX03.Equals(6))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 4;
		Incorrect03 = NumberAns - 1;
		Incorrect04 = NumberAns + 2;
		}
		else if(RandX03.Equals(7))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 2;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns + 4;
		}
		else if(RandX03.Equals(8))
		{
		Incorrect01 = NumberAns + 4;
		Incorrect02 = NumberAns + 3;
		Incorrect03 = NumberAns + 2;
		Incorrect04 = NumberAns + 1;
		}
		else if(RandX03.Equals(9))
		{
		Incorrect01 = NumberAns - 2;
		Incorrect02 = NumberAns + 3;
		Incorrect03 = NumberAns + 4;
		Incorrect04 = NumberAns + 1;
		}
		else if(RandX03.Equals(10))
		{
		Incorrect01 = NumberAns + 3;
		Incorrect02 = NumberAns + 4;
		Incorrect03 = NumberAns + 1;
		Incorrect04 = NumberAns + 2;
		}
		else if(RandX03.Equals(11))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 2;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns - 1;
		}
		else{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 4;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns - 2;
		}

		GlobalX.GameStage = 8;
	}

	/// <summary>
	/// For an answer of 1 the only downward offset is -1, giving 0, and the others are +1 to +3, so
	/// nothing is negative; pattern 4 gives 4, 0, 2 and 3.
	/// </summary>
	private void SetOne()
	{
		if(RandX03.Equals(1))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 2;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns - 1;
		}
		else if(RandX03.Equals(2))
		{
		Incorrect01 = NumberAns - 1;
		Incorrect02 = NumberAns + 3;
		Incorrect03 = NumberAns + 2;
		Incorrect04 = NumberAns + 1;
		}
		else if(RandX03.Equals(3))
		{
		Incorrect01 = NumberAns + 2;
		Incorrect02 = NumberAns + 3;
		Incorrect03 = NumberAns + 1;
		Incorrect04 = NumberAns - 1;
		}
		else if(RandX03.Equals(4))
		{
		Incorrect01 = NumberAns + 3;
		Incorrect02 = NumberAns - 1;
		Incorrect03 = NumberAns + 1;
		Incorrect04 = NumberAns + 2;
		}
		else if(RandX03.Equals(5))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 2;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns - 1;
		}
		else if(RandX03.Equals(6))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns - 1;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns + 2;
		}
		else if(RandX03.Equals(7))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 2;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns - 1;
		}
		else if(RandX03.Equals(8))
		{
		Incorrect01 = NumberAns - 1;
		Incorrect02 = NumberAns + 3;
		Incorrect03 = NumberAns + 2;
		Incorrect04 = NumberAns + 1;
		}
		else if(RandX03.Equals(9))
		{
		Incorrect01 = NumberAns + 2;
		Incorrect02 = NumberAns + 3;
		Incorrect03 = NumberAns - 1;
		Incorrect04 = NumberAns + 1;
		}
		else if(RandX03.Equals(10))
		{
		Incorrect01 = NumberAns + 3;
		Incorrect02 = NumberAns - 1;
		Incorrect03 = NumberAns + 1;
		Incorrect04 = NumberAns + 2;
		}
		else if(RandX03.Equals(11))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 2;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns - 1;
		}
		else{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns - 1;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns + 2;
		}
		GlobalX.GameStage = 8;
	}

	/// <summary>
	/// For an answer of 0 every offset is positive, so the four wrong values are 1 to 4 in some
	/// order; pattern 3 gives 2, 3, 4 and 1.
	/// </summary>
	private void SetZero()
	{
		if(RandX03.Equals(1))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 2;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns + 4;
		}
		else if(RandX03.Equals(2))
		{
		Incorrect01 = NumberAns + 4;
		Incorrect02 = NumberAns + 3;
		Incorrect03 = NumberAns + 2;
		Incorrect04 = NumberAns + 1;
		}
		else if(RandX03.Equals(3))
		{
		Incorrect01 = NumberAns + 2;
		Incorrect02 = NumberAns + 3;
		Incorrect03 = NumberAns + 4;
		Incorrect04 = NumberAns + 1;
		}
		else if(RandX03.Equals(4))
		{
		Incorrect01 = NumberAns + 3;
		Incorrect02 = NumberAns + 4;
		Incorrect03 = NumberAns + 1;
		Incorrect04 = NumberAns + 2;
		}
		else if(RandX03.Equals(5))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 2;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns + 4;
		}
		else if(RandX03.Equals(6))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 4;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns + 2;
		}
		else if(RandX03.Equals(7))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 2;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns + 4;
		}
		else if(RandX03.Equals(8))
		{
		Incorrect01 = NumberAns + 4;
		Incorrect02 = NumberAns + 3;
		Incorrect03 = NumberAns + 2;
		Incorrect04 = NumberAns + 1;
		}
		else if(RandX03.Equals(9))
		{
		Incorrect01 = NumberAns + 2;
		Incorrect02 = NumberAns + 3;
		Incorrect03 = NumberAns + 4;
		Incorrect04 = NumberAns + 1;
		}
		else if(RandX03.Equals(10))
		{
		Incorrect01 = NumberAns + 3;
		Incorrect02 = NumberAns + 4;
		Incorrect03 = NumberAns + 1;
		Incorrect04 = NumberAns + 2;
		}
		else if(RandX03.Equals(11))
		{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 2;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns + 4;
		}
		else{
		Incorrect01 = NumberAns + 1;
		Incorrect02 = NumberAns + 4;
		Incorrect03 = NumberAns + 3;
		Incorrect04 = NumberAns + 2;
		}

		GlobalX.GameStage = 8;
	}

	//clear out any lingering checkpoints
	private void ClearCheckpoints()
	{
		// Sets every slot from RandomItemSet01 to RandomItemSet50 to 0, meaning unanswered, then
		// moves GameStage to 1; stage 0 relies on that last assignment to leave stage 0 after a
		// single pass.
		GlobalX.RandomItemSet01 = 0;
		GlobalX.RandomItemSet02 = 0;
		GlobalX.RandomItemSet03 = 0;
		GlobalX.RandomItemSet04 = 0;
		GlobalX.RandomItemSet05 = 0;
		GlobalX.RandomItemSet06 = 0;
		GlobalX.RandomItemSet07 = 0;
		GlobalX.RandomItemSet08 = 0;
		GlobalX.RandomItemSet09 = 0;
		GlobalX.RandomItemSet10 = 0;
		GlobalX.RandomItemSet11 = 0;
		GlobalX.RandomItemSet12 = 0;
		GlobalX.RandomItemSet13 = 0;
		GlobalX.RandomItemSet14 = 0;
		GlobalX.RandomItemSet15 = 0;
		GlobalX.RandomItemSet16 = 0;
		GlobalX.RandomItemSet17 = 0;
		GlobalX.RandomItemSet18 = 0;
		GlobalX.RandomItemSet19 = 0;
		GlobalX.RandomItemSet20 = 0;
		GlobalX.RandomItemSet11 = 0;
		GlobalX.RandomItemSet12 = 0;
		GlobalX.RandomItemSet13 = 0;
		GlobalX.RandomItemSet14 = 0;
		GlobalX.RandomItemSet15 = 0;
		GlobalX.RandomItemSet16 = 0;
		GlobalX.RandomItemSet17 = 0;
		GlobalX.RandomItemSet18 = 0;
		GlobalX.RandomItemSet19 = 0;
		GlobalX.RandomItemSet20 = 0;
		GlobalX.RandomItemSet21 = 0;
		GlobalX.RandomItemSet22 = 0;
		GlobalX.RandomItemSet23 = 0;
		GlobalX.RandomItemSet24 = 0;
		GlobalX.RandomItemSet25 = 0;
		GlobalX.RandomItemSet26 = 0;
		GlobalX.RandomItemSet27 = 0;
		GlobalX.RandomItemSet28 = 0;
		GlobalX.RandomItemSet29 = 0;
		GlobalX.RandomItemSet30 = 0;
		GlobalX.RandomItemSet31 = 0;
		GlobalX.RandomItemSet32 = 0;
		GlobalX.RandomItemSet33 = 0;
		GlobalX.RandomItemSet34 = 0;
		GlobalX.RandomItemSet35 = 0;
		GlobalX.RandomItemSet36 = 0;
		GlobalX.RandomItemSet37 = 0;
		GlobalX.RandomItemSet38 = 0;
		GlobalX.RandomItemSet39 = 0;
		GlobalX.RandomItemSet40 = 0;
		GlobalX.RandomItemSet41 = 0;
		GlobalX.RandomItemSet42 = 0;
		GlobalX.RandomItemSet43 = 0;
		GlobalX.RandomItemSet44 = 0;
		GlobalX.RandomItemSet45 = 0;
		GlobalX.RandomItemSet46 = 0;
		GlobalX.RandomItemSet47 = 0;
		GlobalX.RandomItemSet48 = 0;
		GlobalX.RandomItemSet49 = 0;
		GlobalX.RandomItemSet50 = 0;

		GlobalX.GameStage = 1;
	}

	//leaves the game back to the menu
	public void ExitToMenu()
	{
		// Performs the same resets and scene choice as ExitToMenuEnd.
		GlobalX.GameCorrect = 0;
		GlobalX.GameIncorrect = 0;
		GlobalX.GameStage = 0;
		GlobalX.PlayerCheckpoint = -1;
		GlobalX.Item002 = 0;
		GlobalX.Item003 = 0;
		GlobalX.Item004 = 0;
		GlobalX.SteeredCheckpoint = 0;
		GlobalX.Item012 = 0;
		GlobalX.Item013 = 0;
		if (GlobalX.AreaNumber.Equals(1))
		{
			SceneManager.LoadScene("MainMenus"); 
		}
		else if(GlobalX.AreaNumber.Equals(2))
		{
			SceneManager.LoadScene("MainMenus02"); 
		}
		else if(GlobalX.AreaNumber.Equals(3))
		{
			SceneManager.LoadScene("MainMenus03"); 
		}
		else if(GlobalX.AreaNumber.Equals(4))
		{
			SceneManager.LoadScene("MainMenus04"); 
		}
		else if(GlobalX.AreaNumber.Equals(5))
		{
			SceneManager.LoadScene("MainMenus05"); 
		}
		else{
		SceneManager.LoadScene("MainMenus"); 
		}
	}

	//the puase canvas call
	public void PauseButtonClicked()
	{
		// Same steps as the Escape pause path in Update, except that it pauses in every stage,
		// including after the round has ended.
		CanvasPaused.enabled  = true;
		CanvasPauseMe.enabled  = false;
		CanvasPlaying.enabled   = false;
		CanvasPlaying2.enabled   = false;
		CanvasPlayingAns.enabled   = false;
		CanvasPlayingAns2.enabled   = false;
		GlobalX.IsPaused = true;
		IsTiming = false;
	}

	//the puase canvas resume game call
	public void ResumeGame()
	{
		// Same as the Escape resume path, except that it never leaves the scene. Stages 0 to 4
		// leave the clock off; later stages restart it and show CanvasPlaying, and in stage 10 the
		// canvas set is corrected on the next frame.
		GlobalX.IsPaused = false;
		CanvasPaused.enabled  = false;
		CanvasPauseMe.enabled  = true;
		if(GlobalX.GameStage <= 4)
		{

		}
		else{
			IsTiming = true;
			CanvasPlaying.enabled   = true;//return old canvas
		}
	}

	//this sets the math table normal
	private void SetStandard()
	{
		// Writes the four button labels: NumberAns on the button CorrectButtonIs, and on each
		// other button the wrong value with the same index. A CorrectButtonIs outside 1 to 4
		// leaves the labels unchanged.
		if(CorrectButtonIs.Equals(1))
		{
		SelectTxt01.text = NumberAns.ToString();
		SelectTxt02.text = Incorrect02.ToString();
		SelectTxt03.text = Incorrect03.ToString();
		SelectTxt04.text = Incorrect04.ToString();
		}
		else if(CorrectButtonIs.Equals(2))
		{
		SelectTxt01.text = Incorrect01.ToString();
		SelectTxt02.text = NumberAns.ToString();
		SelectTxt03.text = Incorrect03.ToString();
		SelectTxt04.text = Incorrect04.ToString();
		}
		else if(CorrectButtonIs.Equals(3))
		{
		SelectTxt01.text = Incorrect01.ToString();
		SelectTxt02.text = Incorrect02.ToString();
		SelectTxt03.text = NumberAns.ToString();
		SelectTxt04.text = Incorrect04.ToString();
		}
		else if(CorrectButtonIs.Equals(4))
		{
		SelectTxt01.text = Incorrect01.ToString();
		SelectTxt02.text = Incorrect02.ToString();
		SelectTxt03.text = Incorrect03.ToString();
		SelectTxt04.text = NumberAns.ToString();
		}
		else{
		}
	}

	//this sets the math table random
	private void SetRandom()
	{	//set answers
		// Fills the placement layout. A05Number is given NumberAns here, and stage 8 then writes
		// NumHold03 into it right after this call.
		A05Number.text = NumberAns.ToString();
		//Type 5 should move operator and  equals around
		if(ThisProblemPMXD.Equals(1))
		{
			A01Operator.text = ("+");
			A02Operator.text = ("+");
			A03Operator.text = ("+");
			A04Operator.text = ("+");
			// Color32 with alpha 0 makes the row backgrounds invisible for addition, subtraction
			// and multiplication.
			A01Image.color = new Color32(255, 255, 255, 0);
			A02Image.color = new Color32(255, 255, 255, 0);
			A03Image.color = new Color32(255, 255, 255, 0);
			A04Image.color = new Color32(255, 255, 255, 0);
		}
		else if(ThisProblemPMXD.Equals(2))
		{
			A01Operator.text = ("-");
			A02Operator.text = ("-");
			A03Operator.text = ("-");
			A04Operator.text = ("-");
			A01Image.color = new Color32(255, 255, 255, 0);
			A02Image.color = new Color32(255, 255, 255, 0);
			A03Image.color = new Color32(255, 255, 255, 0);
			A04Image.color = new Color32(255, 255, 255, 0);
		}
		else if(ThisProblemPMXD.Equals(3))
		{
			A01Operator.text = ("x");
			A02Operator.text = ("x");
			A03Operator.text = ("x");
			A04Operator.text = ("x");
			A01Image.color = new Color32(255, 255, 255, 0);
			A02Image.color = new Color32(255, 255, 255, 0);
			A03Image.color = new Color32(255, 255, 255, 0);
			A04Image.color = new Color32(255, 255, 255, 0);
		}
		else if(ThisProblemPMXD.Equals(4))
		{
			// Division rows show no operator text; the row backgrounds are drawn fully opaque with
			// the colour (0, 255, 255) instead.
			A01Operator.text = string.Empty;
			A02Operator.text = string.Empty;
			A03Operator.text = string.Empty;
			A04Operator.text = string.Empty;
			A01Image.color = new Color32(0, 255, 255, 255);
			A02Image.color = new Color32(0, 255, 255, 255);
			A03Image.color = new Color32(0, 255, 255, 255);
			A04Image.color = new Color32(0, 255, 255, 255);
		}

		// The correct pair goes on the row whose number equals CorrectButtonIs and the wrong pairs
		// on the other rows, so button N stands for row N. The wrong pair built for the correct
		// row is not shown.
		if(CorrectButtonIs.Equals(1))
		{
			if(ThisProblemPMXD.Equals(4))
			{
				// For division, when the first number is the larger, every row's pair is written
				// in reverse order, second number first, so all four rows keep the same
				// orientation.
				if(NumHold01 > NumHold02)
				{
					A01Number01.text = NumHold02.ToString();
					A01Number02.text = NumHold01.ToString();
					A02Number01.text = InCorrect02b.ToString();
					A02Number02.text = InCorrect02a.ToString();
					A03Number01.text = InCorrect03b.ToString();
					A03Number02.text = InCorrect03a.ToString();
					A04Number01.text = InCorrect04b.ToString();
					A04Number02.text = InCorrect04a.ToString();
				}
				else{
					A01Number01.text = NumHold01.ToString();
					A01Number02.text = NumHold02.ToString();
					A02Number01.text = InCorrect02a.ToString();
					A02Number02.text = InCorrect02b.ToString();
					A03Number01.text = InCorrect03a.ToString();
					A03Number02.text = InCorrect03b.ToString();
					A04Number01.text = InCorrect04a.ToString();
					A04Number02.text = InCorrect04b.ToString();
				}
			}
			else{
			A01Number01.text = NumHold01.ToString();
			A01Number02.text = NumHold02.ToString();
			A02Number01.text = InCorrect02a.ToString();
			A02Number02.text = InCorrect02b.ToString();
			A03Number01.text = InCorrect03a.ToString();
			A03Number02.text = InCorrect03b.ToString();
			A04Number01.text = InCorrect04a.ToString();
			A04Number02.text = InCorrect04b.ToString();
			}
		}
		else if(CorrectButtonIs.Equals(2))
		{
			if(ThisProblemPMXD.Equals(4))
			{
				if(NumHold01 > NumHold02)
				{
				A02Number01.text = NumHold02.ToString();
				A02Number02.text = NumHold01.ToString();
				A01Number01.text = InCorrect01b.ToString();
				A01Number02.text = InCorrect01a.ToString();
				A03Number01.text = InCorrect03b.ToString();
				A03Number02.text = InCorrect03a.ToString();
				A04Number01.text = InCorrect04b.ToString();
				A04Number02.text = InCorrect04a.ToString();
				}
				else{
				A02Number01.text = NumHold01.ToString();
				A02Number02.text = NumHold02.ToString();
				A01Number01.text = InCorrect01a.ToString();
				A01Number02.text = InCorrect01b.ToString();
				A03Number01.text = InCorrect03a.ToString();
				A03Number02.text = InCorrect03b.ToString();
				A04Number01.text = InCorrect04a.ToString();
				A04Number02.text = InCorrect04b.ToString();
				}
			}
			else{
			A02Number01.text = NumHold01.ToString();
			A02Number02.text = NumHold02.ToString();
			A01Number01.text = InCorrect01a.ToString();
			A01Number02.text = InCorrect01b.ToString();
			A03Number01.text = InCorrect03a.ToString();
			A03Number02.text = InCorrect03b.ToString();
			A04Number01.text = InCorrect04a.ToString();
			A04Number02.text = InCorrect04b.ToString();
			}
		}
		else if(CorrectButtonIs.Equals(3))
		{
			if(ThisProblemPMXD.Equals(4))
			{
				if(NumHold01 > NumHold02)
				{
				A03Number01.text = NumHold02.ToString();
				A03Number02.text = NumHold01.ToString();
				A01Number01.text = InCorrect01b.ToString();
				A01Number02.text = InCorrect01a.ToString();
				A02Number01.text = InCorrect02b.ToString();
				A02Number02.text = InCorrect02a.ToString();
				A04Number01.text = InCorrect04b.ToString();
				A04Number02.text = InCorrect04a.ToString();
				}
				else{
				A03Number01.text = NumHold01.ToString();
				A03Number02.text = NumHold02.ToString();
				A01Number01.text = InCorrect01a.ToString();
				A01Number02.text = InCorrect01b.ToString();
				A02Number01.text = InCorrect02a.ToString();
				A02Number02.text = InCorrect02b.ToString();
				A04Number01.text = InCorrect04a.ToString();
				A04Number02.text = InCorrect04b.ToString();
				}
			}
			else{
			A03Number01.text = NumHold01.ToString();
			A03Number02.text = NumHold02.ToString();
			A01Number01.text = InCorrect01a.ToString();
			A01Number02.text = InCorrect01b.ToString();
			A02Number01.text = InCorrect02a.ToString();
			A02Number02.text = InCorrect02b.ToString();
			A04Number01.text = InCorrect04a.ToString();
			A04Number02.text = InCorrect04b.ToString();
			}
		}
		else if(CorrectButtonIs.Equals(4))
		{
			if(ThisProblemPMXD.Equals(4))
			{
				if(NumHold01 > NumHold02)
				{
				A04Number01.text = NumHold02.ToString();
				A04Number02.text = NumHold01.ToString();
				A01Number01.text = InCorrect01b.ToString();
				A01Number02.text = InCorrect01a.ToString();
				A03Number01.text = InCorrect03b.ToString();
				A03Number02.text = InCorrect03a.ToString();
				A02Number01.text = InCorrect02b.ToString();
				A02Number02.text = InCorrect02a.ToString();
				}
				else{
				A04Number01.text = NumHold01.ToString();
				A04Number02.text = NumHold02.ToString();
				A01Number01.text = InCorrect01a.ToString();
				A01Number02.text = InCorrect01b.ToString();
				A03Number01.text = InCorrect03a.ToString();
				A03Number02.text = InCorrect03b.ToString();
				A02Number01.text = InCorrect02a.ToString();
				A02Number02.text = InCorrect02b.ToString();
				}
			}
			else{
			A04Number01.text = NumHold01.ToString();
			A04Number02.text = NumHold02.ToString();
			A01Number01.text = InCorrect01a.ToString();
			A01Number02.text = InCorrect01b.ToString();
			A03Number01.text = InCorrect03a.ToString();
			A03Number02.text = InCorrect03b.ToString();
			A02Number01.text = InCorrect02a.ToString();
			A02Number02.text = InCorrect02b.ToString();
			}
		}
	}

	//second answer stuff
	private void IncorrectPlus01()
	{	//ab means under or over the number
		// Builds the wrong pair for row 1 of an addition or subtraction placement question:
		// RandIncor01ab 0 shifts the first number and 1 the second, and RandIncor01 together with
		// the number's size chooses the shift. No shift is 0, so the pair always differs from the
		// correct pair.
		if(RandIncor01ab.Equals(0))
		{
			// A 0 only moves upward, by 1 to 6, so the shifted number is never negative.
			// RandIncor01 runs 0 to 6, and 4 has no branch in this half, so it takes the else
			// shift.
			if(NumHold01.Equals(0))
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01 + 1;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01 + 2;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01 + 3;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01 + 4;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01 + 5;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01 + 6;
					InCorrect01b = NumHold02;
				}
				else
				{
					InCorrect01a = NumHold01 + 1;
					InCorrect01b = NumHold02;
				}

			}
			else if(NumHold01.Equals(1))
			{
				// For 1 and 2 the downward shifts stop at 0: 1 - 1 and 2 - 2.
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01 + 1;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01 + 2;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01 + 3;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01 + 4;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01 + 5;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01 - 1;
					InCorrect01b = NumHold02;
				}
				else{
					InCorrect01a = NumHold01 - 1;
					InCorrect01b = NumHold02;
				}
			}
			else if(NumHold01.Equals(2))
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01 + 1;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01 + 2;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01 + 3;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01 + 4;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01 - 1;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01 - 2;
					InCorrect01b = NumHold02;
				}
				else{
					InCorrect01a = NumHold01 - 1;
					InCorrect01b = NumHold02;
				}
			}
			else if(NumHold01 > 10)
			{
				// Numbers above 10 can move by 10 either way, so 14 can become 24 or 4.
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01 + 1;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01 + 10;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01 - 10;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01 - 1;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01 + 2;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01 - 2;
					InCorrect01b = NumHold02;
				}
				else{
					InCorrect01a = NumHold01 - 1;
					InCorrect01b = NumHold02;
				}
			}
			else{
				// Numbers 3 to 10 move by at most 3 either way; 5 with RandIncor01 at 3 becomes 2.
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01 + 1;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01 + 2;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01 + 3;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01 - 3;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01 - 1;
					InCorrect01b = NumHold02;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01 - 2;
					InCorrect01b = NumHold02;
				}
				else{
					InCorrect01a = NumHold01 - 1;
					InCorrect01b = NumHold02;
				}
			}
		}
		else{//cool, that took a while to sort through, no looked messy
			// The second-number half follows the same size rules, except that the value 4 has its
			// own branch for 0, 1 and 2 and falls to the else shift for larger numbers.
			if(NumHold02.Equals(0))
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 2;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 3;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 4;
				}
				else if(RandIncor01.Equals(4))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 5;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 6;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 1;
				}
				else{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(1))
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 2;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 3;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 4;
				}
				else if(RandIncor01.Equals(4))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 5;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 - 1;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 - 1;
				}
				else{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(2))
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 2;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 3;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 4;
				}
				else if(RandIncor01.Equals(4))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 - 2;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 - 1;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 - 1;
				}
				else{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 1;
				}
			}
			else if(NumHold02 > 10)
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 10;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 - 10;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 - 1;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 + 2;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 - 2;
				}
				else{
					InCorrect01a = NumHold01;
					InCorrect01b = NumHold02 - 1;
				}
			}
			else if(RandIncor01.Equals(0))
			{
				// Second numbers 3 to 10 are handled by this chain directly, without a separate
				// size test.
				InCorrect01a = NumHold01;
				InCorrect01b = NumHold02 + 1;
			}
			else if(RandIncor01.Equals(1))
			{
				InCorrect01a = NumHold01;
				InCorrect01b = NumHold02 + 2;
			}
			else if(RandIncor01.Equals(2))
			{
				InCorrect01a = NumHold01;
				InCorrect01b = NumHold02 + 3;
			}
			else if(RandIncor01.Equals(3))
			{
				InCorrect01a = NumHold01;
				InCorrect01b = NumHold02 - 3;
			}
			else if(RandIncor01.Equals(5))
			{
				InCorrect01a = NumHold01;
				InCorrect01b = NumHold02 - 1;
			}
			else if(RandIncor01.Equals(6))
			{
				InCorrect01a = NumHold01;
				InCorrect01b = NumHold02 - 2;
			}
			else{
				InCorrect01a = NumHold01;
				InCorrect01b = NumHold02 - 1;
			}
		}
	}
	/// <summary>
	/// Same rules as IncorrectPlus01, applied to row 2 with RandIncor02 and RandIncor02ab.
	/// </summary>
	private void IncorrectPlus02()
	{	//ab means under or over the number
		if(RandIncor02ab.Equals(0))
		{
			if(NumHold01.Equals(0))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01 + 1;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01 + 2;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01 + 3;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01 + 4;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01 + 5;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01 + 6;
					InCorrect02b = NumHold02;
				}
				else{
					InCorrect02a = NumHold01 + 1;
					InCorrect02b = NumHold02;
				}
			}
			else if(NumHold01.Equals(1))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01 + 1;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01 + 2;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01 + 3;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01 + 4;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01 + 5;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01 - 1;
					InCorrect02b = NumHold02;
				}
				else{
					InCorrect02a = NumHold01 - 1;
					InCorrect02b = NumHold02;
				}
			}
			else if(NumHold01.Equals(2))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01 + 1;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01 + 2;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01 + 3;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01 + 4;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01 - 1;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01 - 2;
					InCorrect02b = NumHold02;
				}
				else{
					InCorrect02a = NumHold01 - 1;
					InCorrect02b = NumHold02;
				}
			}
			else if(NumHold01 > 10)
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01 + 1;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01 + 10;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01 - 10;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01 - 1;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01 + 2;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01 - 2;
					InCorrect02b = NumHold02;
				}
				else{
					InCorrect02a = NumHold01 - 1;
					InCorrect02b = NumHold02;
				}
			}
			else{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01 + 1;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01 + 2;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01 + 3;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01 - 3;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01 - 1;
					InCorrect02b = NumHold02;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01 - 2;
					InCorrect02b = NumHold02;
				}
				else{
					InCorrect02a = NumHold01 - 1;
					InCorrect02b = NumHold02;
				}
			}
		}
		else{//cool, that took a while to sort through, no looked messy
			if(NumHold02.Equals(0))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 2;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 3;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 4;
				}
				else if(RandIncor02.Equals(4))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 5;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 6;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 1;
				}
				else{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(1))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 2;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 3;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 4;
				}
				else if(RandIncor02.Equals(4))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 5;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 - 1;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 - 1;
				}
				else{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(2))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 2;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 3;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 4;
				}
				else if(RandIncor02.Equals(4))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 - 2;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 - 1;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 - 1;
				}
				else{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 1;
				}
			}
			else if(NumHold02 > 10)
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 10;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 - 10;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 - 1;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 + 2;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 - 2;
				}
				else{
					InCorrect02a = NumHold01;
					InCorrect02b = NumHold02 - 1;
				}
			}
			else if(RandIncor02.Equals(0))
			{
				InCorrect02a = NumHold01;
				InCorrect02b = NumHold02 + 1;
			}
			else if(RandIncor02.Equals(1))
			{
				InCorrect02a = NumHold01;
				InCorrect02b = NumHold02 + 2;
			}
			else if(RandIncor02.Equals(2))
			{
				InCorrect02a = NumHold01;
				InCorrect02b = NumHold02 + 3;
			}
			else if(RandIncor02.Equals(3))
			{
				InCorrect02a = NumHold01;
				InCorrect02b = NumHold02 - 3;
			}
			else if(RandIncor02.Equals(5))
			{
				InCorrect02a = NumHold01;
				InCorrect02b = NumHold02 - 1;
			}
			else if(RandIncor02.Equals(6))
			{
				InCorrect02a = NumHold01;
				InCorrect02b = NumHold02 - 2;
			}
			else{
				InCorrect02a = NumHold01;
				InCorrect02b = NumHold02 - 1;
			}
		}
	}
	/// <summary>
	/// Same rules as IncorrectPlus01, applied to row 3 with RandIncor03 and RandIncor03ab.
	/// </summary>
	private void IncorrectPlus03()
	{	//ab means under or over the number
		if(RandIncor03ab.Equals(0))
		{
			if(NumHold01.Equals(0))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01 + 1;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01 + 2;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01 + 3;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01 + 4;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01 + 5;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01 + 6;
					InCorrect03b = NumHold02;
				}
				else{
					InCorrect03a = NumHold01 + 1;
					InCorrect03b = NumHold02;
				}
			}
			else if(NumHold01.Equals(1))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01 + 1;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01 + 2;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01 + 3;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01 + 4;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01 + 5;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01 - 1;
					InCorrect03b = NumHold02;
				}
				else{
					InCorrect03a = NumHold01 - 1;
					InCorrect03b = NumHold02;
				}
			}
			else if(NumHold01.Equals(2))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01 + 1;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01 + 2;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01 + 3;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01 + 4;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01 - 1;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01 - 2;
					InCorrect03b = NumHold02;
				}
				else{
					InCorrect03a = NumHold01 - 1;
					InCorrect03b = NumHold02;
				}
			}
			else if(NumHold01 > 10)
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01 + 1;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01 + 10;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01 - 10;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01 - 1;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01 + 2;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01 - 2;
					InCorrect03b = NumHold02;
				}
				else{
					InCorrect03a = NumHold01 - 1;
					InCorrect03b = NumHold02;
				}
			}
			else{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01 + 1;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01 + 2;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01 + 3;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01 - 3;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01 - 1;
					InCorrect03b = NumHold02;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01 - 2;
					InCorrect03b = NumHold02;
				}
				else{
					InCorrect03a = NumHold01 - 1;
					InCorrect03b = NumHold02;
				}
			}
		}
		else{//cool, that took a while to sort through, no looked messy
			if(NumHold02.Equals(0))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 2;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 3;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 4;
				}
				else if(RandIncor03.Equals(4))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 5;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 6;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 1;
				}
				else{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(1))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 2;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 3;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 4;
				}
				else if(RandIncor03.Equals(4))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 5;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 - 1;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 - 1;
				}
				else{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(2))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 2;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 3;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 4;
				}
				else if(RandIncor03.Equals(4))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 - 2;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 - 1;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 - 1;
				}
				else{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 1;
				}
			}
			else if(NumHold02 > 10)
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 10;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 - 10;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 - 1;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 + 2;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 - 2;
				}
				else{
					InCorrect03a = NumHold01;
					InCorrect03b = NumHold02 - 1;
				}
			}
			else if(RandIncor03.Equals(0))
			{
				InCorrect03a = NumHold01;
				InCorrect03b = NumHold02 + 1;
			}
			else if(RandIncor03.Equals(1))
			{
				InCorrect03a = NumHold01;
				InCorrect03b = NumHold02 + 2;
			}
			else if(RandIncor03.Equals(2))
			{
				InCorrect03a = NumHold01;
				InCorrect03b = NumHold02 + 3;
			}
			else if(RandIncor03.Equals(3))
			{
				InCorrect03a = NumHold01;
				InCorrect03b = NumHold02 - 3;
			}
			else if(RandIncor03.Equals(5))
			{
				InCorrect03a = NumHold01;
				InCorrect03b = NumHold02 - 1;
			}
			else if(RandIncor03.Equals(6))
			{
				InCorrect03a = NumHold01;
				InCorrect03b = NumHold02 - 2;
			}
			else{
				InCorrect03a = NumHold01;
				InCorrect03b = NumHold02 - 1;
			}
		}
	}
	/// <summary>
	/// Same rules as IncorrectPlus01, applied to row 4 with RandIncor04 and RandIncor04ab.
	/// </summary>
	private void IncorrectPlus04()
	{	//ab means under or over the number
		if(RandIncor04ab.Equals(0))
		{
			if(NumHold01.Equals(0))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01 + 1;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01 + 2;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01 + 3;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01 + 4;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01 + 5;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01 + 6;
					InCorrect04b = NumHold02;
				}
				else{
					InCorrect04a = NumHold01 + 1;
					InCorrect04b = NumHold02;
				}
			}
			else if(NumHold01.Equals(1))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01 + 1;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01 + 2;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01 + 3;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01 + 4;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01 + 5;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01 - 1;
					InCorrect04b = NumHold02;
				}
				else{
					InCorrect04a = NumHold01 - 1;
					InCorrect04b = NumHold02;
				}
			}
			else if(NumHold01.Equals(2))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01 + 1;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01 + 2;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01 + 3;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01 + 4;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01 - 1;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01 - 2;
					InCorrect04b = NumHold02;
				}
				else{
					InCorrect04a = NumHold01 - 1;
					InCorrect04b = NumHold02;
				}
			}
			else if(NumHold01 > 10)
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01 + 1;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01 + 10;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01 - 10;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01 - 1;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01 + 2;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01 - 2;
					InCorrect04b = NumHold02;
				}
				else{
					InCorrect04a = NumHold01 - 1;
					InCorrect04b = NumHold02;
				}
			}
			else{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01 + 1;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01 + 2;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01 + 3;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01 - 3;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01 - 1;
					InCorrect04b = NumHold02;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01 - 2;
					InCorrect04b = NumHold02;
				}
				else{
					InCorrect04a = NumHold01 - 1;
					InCorrect04b = NumHold02;
				}
			}
		}
		else{//cool, that took a while to sort through, no looked messy
			if(NumHold02.Equals(0))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 2;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 3;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 4;
				}
				else if(RandIncor04.Equals(4))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 5;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 6;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 1;
				}
				else{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(1))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 2;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 3;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 4;
				}
				else if(RandIncor04.Equals(4))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 5;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 - 1;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 - 1;
				}
				else{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(2))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 2;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 3;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 4;
				}
				else if(RandIncor04.Equals(4))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 - 2;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 - 1;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 - 1;
				}
				else{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 1;
				}
			}
			else if(NumHold02 > 10)
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 10;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 - 10;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 - 1;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 + 2;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 - 2;
				}
				else{
					InCorrect04a = NumHold01;
					InCorrect04b = NumHold02 - 1;
				}
			}
			else if(RandIncor04.Equals(0))
			{
				InCorrect04a = NumHold01;
				InCorrect04b = NumHold02 + 1;
			}
			else if(RandIncor04.Equals(1))
			{
				InCorrect04a = NumHold01;
				InCorrect04b = NumHold02 + 2;
			}
			else if(RandIncor04.Equals(2))
			{
				InCorrect04a = NumHold01;
				InCorrect04b = NumHold02 + 3;
			}
			else if(RandIncor04.Equals(3))
			{
				InCorrect04a = NumHold01;
				InCorrect04b = NumHold02 - 3;
			}
			else if(RandIncor04.Equals(5))
			{
				InCorrect04a = NumHold01;
				InCorrect04b = NumHold02 - 1;
			}
			else if(RandIncor04.Equals(6))
			{
				InCorrect04a = NumHold01;
				InCorrect04b = NumHold02 - 2;
			}
			else{
				InCorrect04a = NumHold01;
				InCorrect04b = NumHold02 - 1;
			}
		}

		// Only this last routine of the set moves GameStage to 8; GetWrongtype3 calls all four in
		// order, and stage 7 sets 8 after it returns as well.
		GlobalX.GameStage = 8;
	}
	
	////////////////////////Multi Division In Random
	
	//this is the first answer adder
	private void IncorrectMD01()
	{	
		//up or down
		if(RandIncor01ab.Equals(0))
		{

			// Builds the wrong pair for row 1 of a multiplication or division placement question.
			// It shifts one number much as IncorrectPlus01 does, adds its own table for 3, and
			// shifts a second number mostly upward, so a shifted second number is never 0.
			if(NumHold01.Equals(0))
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01 + 2;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01 + 3;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01 + 4;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01 + 5;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01 + 6;
				}
				else{
					InCorrect01a = NumHold01 + 1;
				}
			}
			else if(NumHold01.Equals(1))
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01 + 2;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01 + 3;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01 + 4;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01 + 5;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01 - 1;
				}
				else{
					InCorrect01a = NumHold01 - 1;
				}
			}
			else if(NumHold01.Equals(2))
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01 + 2;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01 + 3;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01 + 4;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01 - 1;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01 - 2;
				}
				else{
					InCorrect01a = NumHold01 - 1;
				}
			}
			else if(NumHold01.Equals(3))
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01 + 2;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01 + 3;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01 + 4;
				}
				else if(RandIncor01.Equals(4))
				{
					InCorrect01a = NumHold01 - 2;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01 - 1;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01 - 1;
				}
				else{
					InCorrect01a = NumHold01 + 1;
				}
			}
			else if(NumHold01 > 10)
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01 + 10;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01 - 10;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01 - 1;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01 + 2;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01 - 2;
				}
				else{
					InCorrect01a = NumHold01 - 1;
				}
			}
			else{
				if(RandIncor01.Equals(0))
				{
					InCorrect01a = NumHold01 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01a = NumHold01 + 2;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01a = NumHold01 + 3;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01a = NumHold01 - 3;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01a = NumHold01 - 1;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01a = NumHold01 - 2;
				}
				else{
					InCorrect01a = NumHold01 - 1;
				}
			}

			// The unshifted number is copied from the correct pair after the shift has been
			// chosen.
			InCorrect01b = NumHold02;
			//check for divide zero
			if(NumHold03.Equals(0))
			{
				// When the correct result is 0, any zero left in the pair is raised to 1, so the
				// wrong pair does not also give 0 through a zero factor. A correct pair 0 and 5
				// shifted to 0 and 7 becomes 1 and 7.
				if(InCorrect01a.Equals(0))
				{
					InCorrect01a = InCorrect01a + 1;
				}
				else{
				}
				if(InCorrect01b.Equals(0))
				{
					InCorrect01b = InCorrect01b + 1;
				}
				else{
				}
			}
			else{
			}
		}
		else //down
		{//cool, that took a while to sort through, no looked messy
			// This half shifts the second number: for 0 and 1 every shift is upward, and for 2 and
			// 3 the lowest result is 1.
			if(NumHold02.Equals(0))
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01b = NumHold02 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01b = NumHold02 + 2;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01b = NumHold02 + 3;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01b = NumHold02 + 4;
				}
				else if(RandIncor01.Equals(4))
				{
					InCorrect01b = NumHold02 + 5;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01b = NumHold02 + 6;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01b = NumHold02 + 1;
				}
				else{
					InCorrect01b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(1))
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01b = NumHold02 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01b = NumHold02 + 2;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01b = NumHold02 + 3;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01b = NumHold02 + 4;
				}
				else if(RandIncor01.Equals(4))
				{
					InCorrect01b = NumHold02 + 5;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01b = NumHold02 + 6;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01b = NumHold02 + 1;
				}
				else{
					InCorrect01b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(2))
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01b = NumHold02 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01b = NumHold02 + 2;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01b = NumHold02 + 3;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01b = NumHold02 + 4;
				}
				else if(RandIncor01.Equals(4))
				{
					InCorrect01b = NumHold02 - 1;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01b = NumHold02 - 1;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01b = NumHold02 - 1;
				}
				else{
					InCorrect01b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(3))
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01b = NumHold02 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01b = NumHold02 + 2;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01b = NumHold02 + 3;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01b = NumHold02 + 4;
				}
				else if(RandIncor01.Equals(4))
				{
					InCorrect01b = NumHold02 - 2;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01b = NumHold02 - 1;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01b = NumHold02 - 1;
				}
				else{
					InCorrect01b = NumHold02 + 1;
				}
			}
			else if(NumHold02 > 10)
			{
				if(RandIncor01.Equals(0))
				{
					InCorrect01b = NumHold02 + 1;
				}
				else if(RandIncor01.Equals(1))
				{
					InCorrect01b = NumHold02 + 10;
				}
				else if(RandIncor01.Equals(2))
				{
					InCorrect01b = NumHold02 - 10;
				}
				else if(RandIncor01.Equals(3))
				{
					InCorrect01b = NumHold02 - 1;
				}
				else if(RandIncor01.Equals(5))
				{
					InCorrect01b = NumHold02 + 2;
				}
				else if(RandIncor01.Equals(6))
				{
					InCorrect01b = NumHold02 - 2;
				}
				else{
					InCorrect01b = NumHold02 - 1;
				}
			}
			else if(RandIncor01.Equals(0))
			{
				InCorrect01b = NumHold02 + 1;
			}
			else if(RandIncor01.Equals(1))
			{
				InCorrect01b = NumHold02 + 2;
			}
			else if(RandIncor01.Equals(2))
			{
				InCorrect01b = NumHold02 + 3;
			}
			else if(RandIncor01.Equals(3))
			{
				InCorrect01b = NumHold02 + 4;
			}
			else if(RandIncor01.Equals(5))
			{
				InCorrect01b = NumHold02 - 1;
			}
			else if(RandIncor01.Equals(6))
			{
				InCorrect01b = NumHold02 - 2;
			}
			else{
				InCorrect01b = NumHold02 - 1;
			}

			// As in the other half, the unshifted number comes from the correct pair, and the
			// zero-result check follows.
			InCorrect01a = NumHold01;
			//check for divide zero
			if(NumHold03.Equals(0))
			{
				if(InCorrect01a.Equals(0))
				{
					InCorrect01a = InCorrect01a + 1;
				}
				else{
				}
				if(InCorrect01b.Equals(0))
				{
					InCorrect01b = InCorrect01b + 1;
				}
				else{
				}
			}
			else{
			}
		}
	}

	//this is the second answer adder
	private void IncorrectMD02()
	{	//ab means under or over the number
		// Same as IncorrectMD01, applied to row 2 with RandIncor02 and RandIncor02ab.
		if(RandIncor02ab.Equals(0))
		{

			if(NumHold01.Equals(0))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01 + 2;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01 + 3;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01 + 4;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01 + 5;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01 + 6;
				}
				else{
					InCorrect02a = NumHold01 + 1;
				}
			}
			else if(NumHold01.Equals(1))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01 + 2;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01 + 3;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01 + 4;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01 + 5;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01 - 1;
				}
				else{
					InCorrect02a = NumHold01 - 1;
				}
			}
			else if(NumHold01.Equals(2))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01 + 2;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01 + 3;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01 + 4;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01 - 1;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01 - 2;
				}
				else{
					InCorrect02a = NumHold01 - 1;
				}
			}
			else if(NumHold01.Equals(3))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01 + 2;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01 + 3;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01 + 4;
				}
				else if(RandIncor02.Equals(4))
				{
					InCorrect02a = NumHold01 - 2;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01 - 1;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01 - 1;
				}
				else{
					InCorrect02a = NumHold01 + 1;
				}
			}
			else if(NumHold01 > 10)
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01 + 10;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01 - 10;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01 - 1;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01 + 2;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01 - 2;
				}
				else{
					InCorrect02a = NumHold01 - 1;
				}
			}
			else{
				if(RandIncor02.Equals(0))
				{
					InCorrect02a = NumHold01 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02a = NumHold01 + 2;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02a = NumHold01 + 3;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02a = NumHold01 - 3;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02a = NumHold01 - 1;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02a = NumHold01 - 2;
				}
				else{
					InCorrect02a = NumHold01 - 1;
				}
			}

			InCorrect02b = NumHold02;
			//check for divide zero
			if(NumHold03.Equals(0))
			{
				if(InCorrect02a.Equals(0))
				{
					InCorrect02a = InCorrect02a + 1;
				}
				else{
				}
				if(InCorrect02b.Equals(0))
				{
					InCorrect02b = InCorrect02b + 1;
				}
				else{
				}
			}
			else{
			}
		}
		else //down
		{//cool, that took a while to sort through, no looked messy
			if(NumHold02.Equals(0))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02b = NumHold02 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02b = NumHold02 + 2;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02b = NumHold02 + 3;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02b = NumHold02 + 4;
				}
				else if(RandIncor02.Equals(4))
				{
					InCorrect02b = NumHold02 + 5;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02b = NumHold02 + 6;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02b = NumHold02 + 1;
				}
				else{
					InCorrect02b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(1))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02b = NumHold02 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02b = NumHold02 + 2;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02b = NumHold02 + 3;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02b = NumHold02 + 4;
				}
				else if(RandIncor02.Equals(4))
				{
					InCorrect02b = NumHold02 + 5;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02b = NumHold02 + 6;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02b = NumHold02 + 1;
				}
				else{
					InCorrect02b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(2))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02b = NumHold02 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02b = NumHold02 + 2;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02b = NumHold02 + 3;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02b = NumHold02 + 4;
				}
				else if(RandIncor02.Equals(4))
				{
					InCorrect02b = NumHold02 - 1;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02b = NumHold02 - 1;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02b = NumHold02 - 1;
				}
				else{
					InCorrect02b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(3))
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02b = NumHold02 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02b = NumHold02 + 2;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02b = NumHold02 + 3;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02b = NumHold02 + 4;
				}
				else if(RandIncor02.Equals(4))
				{
					InCorrect02b = NumHold02 - 2;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02b = NumHold02 - 1;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02b = NumHold02 - 1;
				}
				else{
					InCorrect02b = NumHold02 + 1;
				}
			}
			else if(NumHold02 > 10)
			{
				if(RandIncor02.Equals(0))
				{
					InCorrect02b = NumHold02 + 1;
				}
				else if(RandIncor02.Equals(1))
				{
					InCorrect02b = NumHold02 + 10;
				}
				else if(RandIncor02.Equals(2))
				{
					InCorrect02b = NumHold02 - 10;
				}
				else if(RandIncor02.Equals(3))
				{
					InCorrect02b = NumHold02 - 1;
				}
				else if(RandIncor02.Equals(5))
				{
					InCorrect02b = NumHold02 + 2;
				}
				else if(RandIncor02.Equals(6))
				{
					InCorrect02b = NumHold02 - 2;
				}
				else{
					InCorrect02b = NumHold02 - 1;
				}
			}
			else if(RandIncor02.Equals(0))
			{
				InCorrect02b = NumHold02 + 1;
			}
			else if(RandIncor02.Equals(1))
			{
				InCorrect02b = NumHold02 + 2;
			}
			else if(RandIncor02.Equals(2))
			{
				InCorrect02b = NumHold02 + 3;
			}
			else if(RandIncor02.Equals(3))
			{
				InCorrect02b = NumHold02 + 4;
			}
			else if(RandIncor02.Equals(5))
			{
				InCorrect02b = NumHold02 - 1;
			}
			else if(RandIncor02.Equals(6))
			{
				InCorrect02b = NumHold02 - 2;
			}
			else{
				InCorrect02b = NumHold02 - 1;
			}

			InCorrect02a = NumHold01;
			//check for divide zero
			if(NumHold03.Equals(0))
			{
				if(InCorrect02a.Equals(0))
				{
					InCorrect02a = InCorrect02a + 1;
				}
				else{
				}
				if(InCorrect02b.Equals(0))
				{
					InCorrect02b = InCorrect02b + 1;
				}
				else{
				}
			}
			else{
			}
		}

	}

	//this is the third answer adder
	private void IncorrectMD03()
	{	//ab means under or over the number
		// Same as IncorrectMD01, applied to row 3 with RandIncor03 and RandIncor03ab.
		if(RandIncor03ab.Equals(0))
		{

			if(NumHold01.Equals(0))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01 + 2;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01 + 3;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01 + 4;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01 + 5;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01 + 6;
				}
				else{
					InCorrect03a = NumHold01 + 1;
				}
			}
			else if(NumHold01.Equals(1))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01 + 2;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01 + 3;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01 + 4;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01 + 5;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01 - 1;
				}
				else{
					InCorrect03a = NumHold01 - 1;
				}
			}
			else if(NumHold01.Equals(2))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01 + 2;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01 + 3;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01 + 4;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01 - 1;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01 - 2;
				}
				else{
					InCorrect03a = NumHold01 - 1;
				}
			}
			else if(NumHold01.Equals(3))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01 + 2;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01 + 3;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01 + 4;
				}
				else if(RandIncor03.Equals(4))
				{
					InCorrect03a = NumHold01 - 2;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01 - 1;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01 - 1;
				}
				else{
					InCorrect03a = NumHold01 + 1;
				}
			}
			else if(NumHold01 > 10)
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01 + 10;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01 - 10;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01 - 1;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01 + 2;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01 - 2;
				}
				else{
					InCorrect03a = NumHold01 - 1;
				}
			}
			else{
				if(RandIncor03.Equals(0))
				{
					InCorrect03a = NumHold01 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03a = NumHold01 + 2;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03a = NumHold01 + 3;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03a = NumHold01 - 3;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03a = NumHold01 - 1;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03a = NumHold01 - 2;
				}
				else{
					InCorrect03a = NumHold01 - 1;
				}
			}

			InCorrect03b = NumHold02;        
			//check for divide zero
			if(NumHold03.Equals(0))
			{
				if(InCorrect03a.Equals(0))
				{
					InCorrect03a = InCorrect03a + 1;
				}
				else{
				}
				if(InCorrect03b.Equals(0))
				{
					InCorrect03b = InCorrect03b + 1;
				}
				else{
				}
			}
			else{
			}
		}
		else //down
		{//cool, that took a while to sort through, no looked messy
			if(NumHold02.Equals(0))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03b = NumHold02 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03b = NumHold02 + 2;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03b = NumHold02 + 3;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03b = NumHold02 + 4;
				}
				else if(RandIncor03.Equals(4))
				{
					InCorrect03b = NumHold02 + 5;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03b = NumHold02 + 6;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03b = NumHold02 + 1;
				}
				else{
					InCorrect03b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(1))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03b = NumHold02 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03b = NumHold02 + 2;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03b = NumHold02 + 3;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03b = NumHold02 + 4;
				}
				else if(RandIncor03.Equals(4))
				{
					InCorrect03b = NumHold02 + 5;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03b = NumHold02 + 6;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03b = NumHold02 + 1;
				}
				else{
					InCorrect03b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(2))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03b = NumHold02 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03b = NumHold02 + 2;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03b = NumHold02 + 3;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03b = NumHold02 + 4;
				}
				else if(RandIncor03.Equals(4))
				{
					InCorrect03b = NumHold02 - 1;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03b = NumHold02 - 1;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03b = NumHold02 - 1;
				}
				else{
					InCorrect03b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(3))
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03b = NumHold02 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03b = NumHold02 + 2;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03b = NumHold02 + 3;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03b = NumHold02 + 4;
				}
				else if(RandIncor03.Equals(4))
				{
					InCorrect03b = NumHold02 - 2;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03b = NumHold02 - 1;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03b = NumHold02 - 1;
				}
				else{
					InCorrect03b = NumHold02 + 1;
				}
			}
			else if(NumHold02 > 10)
			{
				if(RandIncor03.Equals(0))
				{
					InCorrect03b = NumHold02 + 1;
				}
				else if(RandIncor03.Equals(1))
				{
					InCorrect03b = NumHold02 + 10;
				}
				else if(RandIncor03.Equals(2))
				{
					InCorrect03b = NumHold02 - 10;
				}
				else if(RandIncor03.Equals(3))
				{
					InCorrect03b = NumHold02 - 1;
				}
				else if(RandIncor03.Equals(5))
				{
					InCorrect03b = NumHold02 + 2;
				}
				else if(RandIncor03.Equals(6))
				{
					InCorrect03b = NumHold02 - 2;
				}
				else{
					InCorrect03b = NumHold02 - 1;
				}
			}
			else if(RandIncor03.Equals(0))
			{
				InCorrect03b = NumHold02 + 1;
			}
			else if(RandIncor03.Equals(1))
			{
				InCorrect03b = NumHold02 + 2;
			}
			else if(RandIncor03.Equals(2))
			{
				InCorrect03b = NumHold02 + 3;
			}
			else if(RandIncor03.Equals(3))
			{
				InCorrect03b = NumHold02 + 4;
			}
			else if(RandIncor03.Equals(5))
			{
				InCorrect03b = NumHold02 - 1;
			}
			else if(RandIncor03.Equals(6))
			{
				InCorrect03b = NumHold02 - 2;
			}
			else{
				InCorrect03b = NumHold02 - 1;
			}

			InCorrect03a = NumHold01;
			//check for divide zero
			if(NumHold03.Equals(0))
			{
				if(InCorrect03a.Equals(0))
				{
					InCorrect03a = InCorrect03a + 1;
				}
				else{
				}
				if(InCorrect03b.Equals(0))
				{
					InCorrect03b = InCorrect03b + 1;
				}
				else{
				}
			}
			else{
			}
		}

	}

	//this is the forth answer adder
	private void IncorrectMD04()
	{	//ab means under or over the number
		// Same as IncorrectMD01, applied to row 4 with RandIncor04 and RandIncor04ab.
		if(RandIncor04ab.Equals(0))
		{

			if(NumHold01.Equals(0))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01 + 2;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01 + 3;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01 + 4;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01 + 5;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01 + 6;
				}
				else{
					InCorrect04a = NumHold01 + 1;
				}
			}
			else if(NumHold01.Equals(1))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01 + 2;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01 + 3;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01 + 4;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01 + 5;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01 - 1;
				}
				else{
					InCorrect04a = NumHold01 - 1;
				}
			}
			else if(NumHold01.Equals(2))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01 + 2;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01 + 3;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01 + 4;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01 - 1;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01 - 2;
				}
				else{
					InCorrect04a = NumHold01 - 1;
				}
			}
			else if(NumHold01.Equals(3))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01 + 2;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01 + 3;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01 + 4;
				}
				else if(RandIncor04.Equals(4))
				{
					InCorrect04a = NumHold01 - 2;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01 - 1;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01 - 1;
				}
				else{
					InCorrect04a = NumHold01 + 1;
				}
			}
			else if(NumHold01 > 10)
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01 + 10;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01 - 10;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01 - 1;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01 + 2;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01 - 2;
				}
				else{
					InCorrect04a = NumHold01 - 1;
				}
			}
			else{
				if(RandIncor04.Equals(0))
				{
					InCorrect04a = NumHold01 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04a = NumHold01 + 2;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04a = NumHold01 + 3;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04a = NumHold01 - 3;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04a = NumHold01 - 1;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04a = NumHold01 - 2;
				}
				else{
					InCorrect04a = NumHold01 - 1;
				}
			}

			InCorrect04b = NumHold02;
			//check for divide zero
			if(NumHold03.Equals(0))
			{
				if(InCorrect04a.Equals(0))
				{
					InCorrect04a = InCorrect04a + 1;
				}
				else{
				}
				if(InCorrect04b.Equals(0))
				{
					InCorrect04b = InCorrect04b + 1;
				}
				else{
				}
			}
			else{
			}
		}
		else //down
		{//cool, that took a while to sort through, no looked messy
			if(NumHold02.Equals(0))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04b = NumHold02 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04b = NumHold02 + 2;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04b = NumHold02 + 3;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04b = NumHold02 + 4;
				}
				else if(RandIncor04.Equals(4))
				{
					InCorrect04b = NumHold02 + 5;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04b = NumHold02 + 6;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04b = NumHold02 + 1;
				}
				else{
					InCorrect04b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(1))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04b = NumHold02 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04b = NumHold02 + 2;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04b = NumHold02 + 3;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04b = NumHold02 + 4;
				}
				else if(RandIncor04.Equals(4))
				{
					InCorrect04b = NumHold02 + 5;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04b = NumHold02 + 6;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04b = NumHold02 + 1;
				}
				else{
					InCorrect04b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(2))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04b = NumHold02 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04b = NumHold02 + 2;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04b = NumHold02 + 3;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04b = NumHold02 + 4;
				}
				else if(RandIncor04.Equals(4))
				{
					InCorrect04b = NumHold02 - 1;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04b = NumHold02 - 1;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04b = NumHold02 - 1;
				}
				else{
					InCorrect04b = NumHold02 + 1;
				}
			}
			else if(NumHold02.Equals(3))
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04b = NumHold02 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04b = NumHold02 + 2;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04b = NumHold02 + 3;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04b = NumHold02 + 4;
				}
				else if(RandIncor04.Equals(4))
				{
					InCorrect04b = NumHold02 - 2;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04b = NumHold02 - 1;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04b = NumHold02 - 1;
				}
				else{
					InCorrect04b = NumHold02 + 1;
				}
			}
			else if(NumHold02 > 10)
			{
				if(RandIncor04.Equals(0))
				{
					InCorrect04b = NumHold02 + 1;
				}
				else if(RandIncor04.Equals(1))
				{
					InCorrect04b = NumHold02 + 10;
				}
				else if(RandIncor04.Equals(2))
				{
					InCorrect04b = NumHold02 - 10;
				}
				else if(RandIncor04.Equals(3))
				{
					InCorrect04b = NumHold02 - 1;
				}
				else if(RandIncor04.Equals(5))
				{
					InCorrect04b = NumHold02 + 2;
				}
				else if(RandIncor04.Equals(6))
				{
					InCorrect04b = NumHold02 - 2;
				}
				else{
					InCorrect04b = NumHold02 - 1;
				}
			}
			else if(RandIncor04.Equals(0))
			{
				InCorrect04b = NumHold02 + 1;
			}
			else if(RandIncor04.Equals(1))
			{
				InCorrect04b = NumHold02 + 2;
			}
			else if(RandIncor04.Equals(2))
			{
				InCorrect04b = NumHold02 + 3;
			}
			else if(RandIncor04.Equals(3))
			{
				InCorrect04b = NumHold02 + 4;
			}
			else if(RandIncor04.Equals(5))
			{
				InCorrect04b = NumHold02 - 1;
			}
			else if(RandIncor04.Equals(6))
			{
				InCorrect04b = NumHold02 - 2;
			}
			else{
				InCorrect04b = NumHold02 - 1;
			}

			InCorrect04a = NumHold01;
			//check for divide zero
			if(NumHold03.Equals(0))
			{
				if(InCorrect04a.Equals(0))
				{
					InCorrect04a = InCorrect04a + 1;
				}
				else{
				}
				if(InCorrect04b.Equals(0))
				{
					InCorrect04b = InCorrect04b + 1;
				}
				else{
				}
			}
			else{
			}
		}

		// Moves to stage 8 once the fourth row is built.
		GlobalX.GameStage = 8;
	}

	//the checker for wrongs in random placement
	private void GetWrongtype3()
	{
		// Draws fresh shift rolls for all four rows, then builds each row's wrong pair: addition
		// and subtraction use the IncorrectPlus routines, multiplication and division the
		// IncorrectMD routines, which also apply the zero-result check. All four rows are built,
		// including the one SetRandom covers with the correct pair.
		if(ThisProblemPMXD.Equals(1))
		{ //fully random numbers combos up to 12 added
			// RandIncorNN covers 0 to 6 and RandIncorNNab 0 or 1, since the int Random.Range
			// maximum is exclusive.
			RandIncor01		  = Random.Range (0,7);
			RandIncor02		  = Random.Range (0,7);
			RandIncor03		  = Random.Range (0,7);
			RandIncor04		  = Random.Range (0,7);
			RandIncor01ab		  = Random.Range (0,2);
			RandIncor02ab		  = Random.Range (0,2);
			RandIncor03ab		  = Random.Range (0,2);
			RandIncor04ab		  = Random.Range (0,2);
			//more complex Type1 wrongs for number one up to 12
			IncorrectPlus01();

			//more complex Type1 wrongs for number two up to 12
			IncorrectPlus02();

			//more complex Type1 wrongs for number three up to 12
			IncorrectPlus03();

			//more complex Type1 wrongs for number three up to 12
			IncorrectPlus04();
		}
		else if(ThisProblemPMXD.Equals(2))
		{ //fully random numbers combos up to 12 added
			RandIncor01		  = Random.Range (0,7);
			RandIncor02		  = Random.Range (0,7);
			RandIncor03		  = Random.Range (0,7);
			RandIncor04		  = Random.Range (0,7);
			RandIncor01ab		  = Random.Range (0,2);
			RandIncor02ab		  = Random.Range (0,2);
			RandIncor03ab		  = Random.Range (0,2);
			RandIncor04ab		  = Random.Range (0,2);
			//more complex Type2 wrongs for number one up to 12
			IncorrectPlus01();

			//more complex Type2 wrongs for number two up to 12
			IncorrectPlus02();

			//more complex Type2 wrongs for number three up to 12
			IncorrectPlus03();

			//more complex Type2 wrongs for number three up to 12
			IncorrectPlus04();
		}
		else if(ThisProblemPMXD.Equals(3))
		{ //fully random numbers combos up to 12 added
			// The rolls are drawn the same way for every operation; only the routines that use
			// them differ.
			RandIncor01		  = Random.Range (0,7);
			RandIncor02		  = Random.Range (0,7);
			RandIncor03		  = Random.Range (0,7);
			RandIncor04		  = Random.Range (0,7);
			RandIncor01ab		  = Random.Range (0,2);
			RandIncor02ab		  = Random.Range (0,2);
			RandIncor03ab		  = Random.Range (0,2);
			RandIncor04ab		  = Random.Range (0,2);
			//more complex Type2 wrongs for number one up to 12
			IncorrectMD01();

			//more complex Type2 wrongs for number two up to 12
			IncorrectMD02();

			//more complex Type2 wrongs for number three up to 12
			IncorrectMD03();

			//more complex Type2 wrongs for number three up to 12
			IncorrectMD04();
		}
		else if(ThisProblemPMXD.Equals(4))
		{ //fully random numbers combos up to 12 divided
			RandIncor01		  = Random.Range (0,7);
			RandIncor02		  = Random.Range (0,7);
			RandIncor03		  = Random.Range (0,7);
			RandIncor04		  = Random.Range (0,7);
			RandIncor01ab		  = Random.Range (0,2);
			RandIncor02ab		  = Random.Range (0,2);
			RandIncor03ab		  = Random.Range (0,2);
			RandIncor04ab		  = Random.Range (0,2);
			//more complex Type2 wrongs for number one up to 12
			IncorrectMD01();

			//more complex Type2 wrongs for number two up to 12
			IncorrectMD02();

			//more complex Type2 wrongs for number three up to 12
			IncorrectMD03();

			//more complex Type2 wrongs for number three up to 12
			IncorrectMD04();
		}
	}

	//this checks for the easter eggs
	private void WunChecker01()
	{
		//check for AI Level greater than first
		if(GlobalX.AILevel > 0)
		{
			//check for all math styles enabled
			if(GlobalX.TotalMathTypes.Equals(4))
			{
				//check for all pieres done correct
				if(GlobalX.GameIncorrect.Equals(0))
				{
					//check for double beast level
					if(GlobalX.DivideLevel > 0)
					{
						// The reward check passes only if all of these hold in turn: AILevel above
						// 0, all four operations in play, no wrong answers, each operation's level
						// above 0, and a 50-question round; only then does WunChecker02 test the
						// puppy unlocks.
						if(GlobalX.PlusLevel > 0)
						{
							if(GlobalX.TimesLevel > 0)
							{
								if(GlobalX.MinusLevel > 0)
								{
									// TotalQustions 2 is the 50-question round, so shorter rounds
									// never reach the unlock check.
									if(GlobalX.TotalQustions.Equals(2))
									{
									WunChecker02();
									}
								}
							}
						}
					}
				}
			}
		}
	}

	//this checks if all dogs are unlocked
	private void WunChecker02()
	{
		//check all dogs unlocked
		if(GlobalX.PuppyUnlocked01.Equals(true))
		{
			// Goes on only if PuppyUnlocked01 to PuppyUnlocked19 are all true; the first false
			// flag ends the chain with no effect.
			if(GlobalX.PuppyUnlocked02.Equals(true))
			{
				if(GlobalX.PuppyUnlocked03.Equals(true))
				{
					if(GlobalX.PuppyUnlocked04.Equals(true))
					{
						if(GlobalX.PuppyUnlocked05.Equals(true))
						{
							if(GlobalX.PuppyUnlocked06.Equals(true))
							{
								if(GlobalX.PuppyUnlocked07.Equals(true))
								{
									if(GlobalX.PuppyUnlocked08.Equals(true))
									{
										if(GlobalX.PuppyUnlocked09.Equals(true))
										{
											if(GlobalX.PuppyUnlocked10.Equals(true))
											{
												if(GlobalX.PuppyUnlocked11.Equals(true))
												{
													if(GlobalX.PuppyUnlocked12.Equals(true))
													{
													 	if(GlobalX.PuppyUnlocked13.Equals(true))
														{
														 	if(GlobalX.PuppyUnlocked14.Equals(true))
														 	{
																 if(GlobalX.PuppyUnlocked15.Equals(true))
																 {
																	 if(GlobalX.PuppyUnlocked16.Equals(true))
																	 {
										 					   			if(GlobalX.PuppyUnlocked17.Equals(true))
																		{
									 							   			if(GlobalX.PuppyUnlocked18.Equals(true))
													               			{
																				if(GlobalX.PuppyUnlocked19.Equals(true))
																		 		{
																					WunChecker03();
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	//this spits out easter egg 01
	private void WunChecker03()
	{
		//give bonus stars
		if(GlobalX.PuppyUnlocked20.Equals(false))
		{
		// The reward is given once: PuppyUnlocked20 is set true and 20 star coins are added, and
		// any later round that reaches this point finds the flag already true and adds nothing.
		GlobalX.PuppyUnlocked20 = true;
		GlobalX.MyStarCoins += 20;
		}
		else{

		}
	}
}
