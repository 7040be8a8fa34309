/*
 * Runs one round of a timed arithmetic quiz race as a Unity component and shares its state with
 * other scripts through the static GlobalX fields. Start resets those fields, and DefineMath turns
 * the enabled operation switches into up to four operation codes. Update then drives a stage
 * machine held in GlobalX.GameStage: a countdown intro, question building through
 * UpdateGetQuestion's own ProblemStage steps, distractor generation, waiting for an answer,
 * checkpoint advance, and an end sequence that scores stars and raises a save flag. The four
 * public ButtonNPressed methods record the pressed answer, which stage 10 compares with
 * CorrectButtonIs. Each answer is written into the matching GlobalX.RandomItemSet slot, and the
 * round ends after 10, 25 or 50 questions.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class GameStage : MonoBehaviour {
	//Lets put in the sliders
	public Slider S01Slider;
	public Slider S02Slider;
	public Slider S03Slider;
	public Slider S04Slider;
	public Text S01Text;
	/// <summary>
	/// Set once in game stage 0, so the three opponent slot names are copied from GlobalX on the
	/// first intro frame only.
	/// </summary>
	bool NamesAssigned;
	public Text Slot02PuppyName;
	public Text Slot03PuppyName;
	public Text Slot04PuppyName;

	//Lets place our canvas Objects
	public Canvas CanvasPlaying;
	public Canvas CanvasPlayingDivide;
	public Canvas CanvasStart;
	public Canvas CanvasPauseMe;
	public Canvas CanvasEndGame;
	public Canvas CanvasTimer;
	public Canvas CanvasPaused;
	public Canvas CanvasPlayingAns;
	//Lets define variable
	long totalStarsEarned = 0;
	long TmpStars = 0;
	/// <summary>
	/// This round's stars after the carry in SetStars. Stage 14 shows them, and setEndStuff adds
	/// them to the player's GlobalX totals.
	/// </summary>
	long TmpGold = 0;
	long TmpSilver = 0;
	long TmpBronze = 0;
	/// <summary>
	/// Sum of AI level, math difficulty and bonusX. The bronze count is the correct count times
	/// this value plus one.
	/// </summary>
	long TmpBonus =0;
	string BonusTxt;
	/// <summary>
	/// Bonus tier from SetStars, 0 to 5, one step per ten correct answers, shown as "x" plus the
	/// tier.
	/// </summary>
	long bonusX = 0;
	float TimerX=0.0f;
	/// <summary>
	/// Tenths of a second of the round clock, kept in 0 to 9. The next two fields hold seconds (0
	/// to 59) and whole minutes.
	/// </summary>
	long TotalTimeElapsed =0;
	long TotalTimeElapsedS =0;
	long TotalTimeElapsedM =0;
	/// <summary>
	/// Minute, second and tenth strings kept from the last clock tick so stage 14 can build the
	/// elapsed-time text from them.
	/// </summary>
	string TimeEm;
	string TimeE;
	string TimeEs;
	/// <summary>
	/// Accumulates Time.deltaTime until a tenth of a second has passed. Only the tenth is
	/// subtracted, so any leftover carries into the next tick.
	/// </summary>
	float MyTimerE=0.0f;
	/// <summary>
	/// True while a question is on screen. Pausing clears it and ResumeGame sets it again after
	/// stage 4.
	/// </summary>
	bool IsTiming = false;
	/// <summary>
	/// Shared wait timer. It counts the intro thresholds at 1, 3, 5 and 7 seconds, then the 0.1
	/// second waits in ProblemStage 2 and game stage 7, and it is reset after each of those waits.
	/// </summary>
	float TimerStartWords =0.0f;
	/// <summary>
	/// Timer for the end sequence in game stages 12 and 13. It is only zeroed in Start, so it
	/// counts once per round.
	/// </summary>
	float TimerStartWords2=0.0f;
	public Button Select01;
	public Button Select02;
	public Button Select03;
	public Button Select04;
	public Text PlusMinusOperator;
	public Text SelectTxt01;
	public Text SelectTxt02;
	public Text SelectTxt03;
	public Text SelectTxt04;
	public Text StartTxt;
	public Text QuestionTxt01;
	public Text QuestionTxt02;
	public Text QuestionTxt03;
	public Text QuestionTxt01b;
	public Text QuestionTxt02b;
	public Text QuestionTxt03b;
	public Text ShowTimeE;
	public Text ShowTimeEs;
	public Text ShowTimeEm;
	public Text EtDiff;
	public Text EtPlace;
	public Text EtTimeE;
	public Text EtCorrect;
	public Text EtIncorrect;
	public Text Etbonus;
	public Text EtGold;
	public Text EtSilver;
	public Text EtBronze;
	public Text EtPerfect;
	string TxtAiDiffulty;
	string TxtMathDiff;
	string TxtElapsedTime;
	string TxtCorrect;
	string TxtIncorrect;
	string TxtBonus;
	string TxtGold;
	string TxtSilver;
	string TxtBronze;
	/// <summary>
	/// Set by the answer-recording methods when the last question of the chosen length is answered;
	/// stage 11 reads it to choose between the next question and the end sequence.
	/// </summary>
	bool AtEnd = false;
	long EDifficulty;
	long EPlace;
	string ETime;
	long ECorrect;
	long EInCorrect;
	long EBonus;
	long EGold;
	long ESilver;
	long EBronze;
	/// <summary>
	/// Number of answered questions. It is incremented before the answer-recording methods run, so
	/// they see 1 for the first answer.
	/// </summary>
	long QNumber =0;
	/// <summary>
	/// The value the player must pick: the result, the first operand or the second operand, chosen
	/// by GlobalX.PresentMathStyle in ProblemStage 2.
	/// </summary>
	long NumberAns;
	/// <summary>
	/// Operands for addition, subtraction and multiplication, drawn over two frames in
	/// ProblemStages 10/11, 20/21 and 30/31.
	/// </summary>
	int RandX01;
	int RandX02;
	/// <summary>
	/// Division factors. The first is the divisor, the second the quotient, and the third their
	/// product, so every division comes out whole.
	/// </summary>
	int RanDivX01;
	int RanDivX02;
	int RanDivX03;
	/// <summary>
	/// The three numbers of the shown equation: left operand, right operand and result.
	/// ProblemStage 2 fills them, and stage 8 writes them or a "?" into the question texts.
	/// </summary>
	int NumHold01;
	int NumHold02;
	int NumHold03;
	long RandPM = 0;
	/// <summary>
	/// Random index used to pick this question's operation from the MathType slots.
	/// </summary>
	long RandSelector =0;
	/// <summary>
	/// Operation code of the current question: 1 adds, 2 subtracts, 3 multiplies and 4 divides, as
	/// ProblemStage 2 computes them. Code 4 also selects the divide canvas in stages 9 and 10.
	/// </summary>
	long ThisProblemPMXD = 0;
	/// <summary>
	/// Wrong answers built around NumberAns. Stage 8 shows the three that do not belong to the
	/// correct button's slot.
	/// </summary>
	long Incorrect01;
	long Incorrect02;
	long Incorrect03;
	long Incorrect04;
	/// <summary>
	/// 0 while no answer is given, otherwise the number of the pressed answer button. The
	/// Button0NPressed methods set it, stage 10 reads it, and the final operand step of each
	/// question resets it.
	/// </summary>
	long ButtonPressed = 0;
	/// <summary>
	/// Random value in 0 to 11, drawn twice per question: in ProblemStage 2 to place the correct
	/// button and in game stage 7 to pick a distractor pattern.
	/// </summary>
	long RandX03 = 0;
	/// <summary>
	/// Answer button, 1 to 4, that shows NumberAns.
	/// </summary>
	long CorrectButtonIs = 0;
	long Button01Txt = 0;
	long Button02Txt = 0;
	long Button03Txt = 0;
	long Button04Txt = 0;
	/// <summary>
	/// Step of the question-building machine in UpdateGetQuestion: 0 picks the operation, 1 routes
	/// to a tens block, 10/20/30/40 and 11/21/31/41 draw operands one per frame, and 2 computes the
	/// answer and places it.
	/// </summary>
	long ProblemStage = 0;
	/// <summary>
	/// Operation codes for the enabled operations, filled by DefineMath into the first empty slot;
	/// 0 marks an empty slot.
	/// </summary>
	long MathType01 = 0;
	long MathType02 = 0;
	long MathType03 = 0;
	long MathType04 = 0;

	// Use this for initialization
	void Start () {
		// Start prepares one round: it clears the shared GlobalX progress, resolves the UI
		// references, shows only the pause-button canvas, and rebuilds the operation list.
		NamesAssigned = false;
		GlobalX.SRConfetti = false;
		GlobalX.SRPlayerPlace = 0;
		GlobalX.SRFinishPlace = 0;
		// Each reference is replaced by the component of the same type found on its own
		// GameObject.
		S01Slider = S01Slider.GetComponent<Slider>();
		S02Slider = S02Slider.GetComponent<Slider>();
		S03Slider = S03Slider.GetComponent<Slider>();
		S04Slider = S04Slider.GetComponent<Slider>();
		S01Text = S01Text.GetComponent <Text>();
		Slot02PuppyName = Slot02PuppyName.GetComponent<Text>();
		Slot03PuppyName = Slot03PuppyName.GetComponent<Text>();
		Slot04PuppyName = Slot04PuppyName.GetComponent<Text>();
		PlusMinusOperator = PlusMinusOperator.GetComponent<Text>();
		QuestionTxt01 = QuestionTxt01.GetComponent<Text>();
		QuestionTxt02 = QuestionTxt02.GetComponent<Text>();
		QuestionTxt03 = QuestionTxt03.GetComponent<Text>();
		QuestionTxt01b = QuestionTxt01b.GetComponent<Text>();
		QuestionTxt02b = QuestionTxt02b.GetComponent<Text>();
		QuestionTxt03b = QuestionTxt03b.GetComponent<Text>();
		CanvasPlaying = CanvasPlaying.GetComponent<Canvas>();
		CanvasPlayingAns = CanvasPlayingAns.GetComponent<Canvas>();
		CanvasStart = CanvasStart.GetComponent<Canvas>();
		CanvasPauseMe = CanvasPauseMe.GetComponent<Canvas>();
		CanvasEndGame = CanvasEndGame.GetComponent<Canvas>();
		CanvasTimer = CanvasTimer.GetComponent<Canvas>();
		CanvasPaused = CanvasPaused.GetComponent<Canvas>();
		CanvasPlayingDivide = CanvasPlayingDivide.GetComponent<Canvas>();
		StartTxt = StartTxt.GetComponent<Text>();

		//LEts get end stats ready
		ShowTimeE = ShowTimeE.GetComponent<Text>();
		ShowTimeEs = ShowTimeEs.GetComponent<Text>();
		ShowTimeEm = ShowTimeEm.GetComponent<Text>();
		EtDiff = EtDiff.GetComponent<Text>();
		EtPlace = EtPlace.GetComponent<Text>();
		EtTimeE = EtTimeE.GetComponent<Text>();
		EtCorrect = EtCorrect.GetComponent<Text>();
		EtIncorrect = EtIncorrect.GetComponent<Text>();
		Etbonus = Etbonus.GetComponent<Text>();
		EtGold = EtGold.GetComponent<Text>();
		EtSilver = EtSilver.GetComponent<Text>();
		EtPerfect = EtPerfect.GetComponent<Text>();
		// AtEnd must start false, or stage 11 would end the round after the first answer.
		AtEnd = false;
		//Lets start at 0
		ProblemStage = 0;
		QNumber = 0;
		TotalTimeElapsed =0;
		TotalTimeElapsedS =0;
		// The correct and incorrect counters are zeroed here because SetStars and the end screen
		// read them as this round's totals.
		GlobalX.GameCorrect = 0;
		GlobalX.GameIncorrect=0;
		GlobalX.GameStage = 0;
		GlobalX.StartGame = false;
		GlobalX.LoopWordAudio = false;
		// -1 puts the player before checkpoint 0. Stage 11 then maps answered questions onto
		// checkpoints 0 to 49.
		GlobalX.PlayerCheckpoint= -1;
		GlobalX.Item002 = 0;
		GlobalX.Item003 = 0;
		GlobalX.Item004 = 0;
		GlobalX.SteeredCheckpoint = 0;
		GlobalX.Item012 = 0;
		GlobalX.Item013 = 0;
		GlobalX.IsPaused = false;
		ButtonPressed = 0;
		//Timer Startout
		TimerStartWords =0.0f;
		TimerStartWords2=0.0f;
		MyTimerE =0.0f;
		IsTiming = false;
		//Set Canvas
		CanvasPaused.enabled = false;
		CanvasEndGame.enabled = false;
		CanvasPauseMe.enabled = true;
		CanvasPlaying.enabled = false;
		CanvasPlayingAns.enabled = false;
		CanvasPlayingDivide.enabled = false;
		CanvasStart.enabled = false;
		CanvasTimer.enabled = false;

		//Set Math Types
		MathType01 = 0;
		MathType02 = 0;
		MathType03 = 0;
		MathType04 = 0;

		// The player's name comes from GlobalX and goes on the first slot's label, while the other
		// slots get their names in game stage 0.
		S01Text.text =GlobalX.PuppyName;
		//Set Standard Math
		DefineMath();
	}
	//End Start()
	void UpdateGetQuestion()
	{
		//***********************************************
		if(ProblemStage.Equals(0))//We HAve the Correct PMXD
		{
			// ProblemStage 0 picks this question's operation. With one type, the single slot is
			// used directly.
			if(GlobalX.TotalMathTypes.Equals(1))
			{
				ThisProblemPMXD=MathType01;

			}else
			if(GlobalX.TotalMathTypes.Equals(2))
			{
				// Random.Range with ints excludes the maximum, so this yields 0 to 11. Even values
				// pick slot 1 and odd values slot 2, six each, and the case for 12 and the final
				// else are not reached.
				RandSelector = Random.Range(0,12);
				if(RandSelector.Equals(0))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(1))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(2))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(3))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(4))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(5))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(6))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(7))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(8))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(9))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(10))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(11))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(12))
				{
					ThisProblemPMXD=MathType01;
				}else
				{
					ThisProblemPMXD=MathType02;
				}//End Selector
			}else
			if(GlobalX.TotalMathTypes.Equals(3))
			{
				// Values 0 to 11 cycle through the three slots, so each operation gets four of the
				// twelve values.
				RandSelector = Random.Range(0,12);
				if(RandSelector.Equals(0))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(1))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(2))
				{
					ThisProblemPMXD=MathType03;
				}else
				if(RandSelector.Equals(3))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(4))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(5))
				{
					ThisProblemPMXD=MathType03;
				}else
				if(RandSelector.Equals(6))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(7))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(8))
				{
					ThisProblemPMXD=MathType03;
				}else
				if(RandSelector.Equals(9))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(10))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(11))
				{
					ThisProblemPMXD=MathType03;
				}else
				if(RandSelector.Equals(12))
				{
					ThisProblemPMXD=MathType01;
				}else
				{
					ThisProblemPMXD=MathType02;
				}//End Selector
			}else
			if(GlobalX.TotalMathTypes.Equals(4))
			{
				// Range(0,16) yields 0 to 15, cycling through all four slots four times, so each
				// operation is equally likely, and the 16 case is not reached.
				RandSelector = Random.Range(0,16);
				if(RandSelector.Equals(0))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(1))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(2))
				{
					ThisProblemPMXD=MathType03;
				}else
				if(RandSelector.Equals(3))
				{
					ThisProblemPMXD=MathType04;
				}else
				if(RandSelector.Equals(4))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(5))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(6))
				{
					ThisProblemPMXD=MathType03;
				}else
				if(RandSelector.Equals(7))
				{
					ThisProblemPMXD=MathType04;
				}else
				if(RandSelector.Equals(8))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(9))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(10))
				{
					ThisProblemPMXD=MathType03;
				}else
				if(RandSelector.Equals(11))
				{
					ThisProblemPMXD=MathType04;
				}else
				if(RandSelector.Equals(12))
				{
					ThisProblemPMXD=MathType01;
				}else
				if(RandSelector.Equals(13))
				{
					ThisProblemPMXD=MathType02;
				}else
				if(RandSelector.Equals(14))
				{
					ThisProblemPMXD=MathType03;
				}else
				if(RandSelector.Equals(15))
				{
					ThisProblemPMXD=MathType04;
				}else
				if(RandSelector.Equals(16))
				{
					ThisProblemPMXD=MathType01;
				}else
				{
					ThisProblemPMXD=MathType02;
				}//End Selector
			}

			// The chosen operation is routed on the next frame, so each ProblemStage step takes
			// one Update call.
			ProblemStage =1;
		}else
			//***********************************************
			if(ProblemStage.Equals(1))
			{
				// Routes operation codes 1 to 4 to stages 10, 20, 30 and 40, where the operands
				// are drawn.
				if(ThisProblemPMXD.Equals(1))
				{
					ProblemStage =10;
				}else
					if(ThisProblemPMXD.Equals(2))
					{
						ProblemStage =20;
					}else
						if(ThisProblemPMXD.Equals(3))
						{
							ProblemStage =30;
						}else
							if(ThisProblemPMXD.Equals(4))
							{
								ProblemStage =40;
							}
			}
			else
	//////////////////////////////////////PMDMPMDM	
								if(ProblemStage.Equals(2))
								{
									//Problem Result
									NumHold01 = RandX01;
									// ProblemStage 2 repeats every frame until its 0.1 second wait
									// ends, recomputing the same numbers each time because the
									// operands do not change meanwhile.
									NumHold02 = RandX02;
									if(ThisProblemPMXD.Equals(1))
									{
										// Addition, for example 4 + 3 gives a result of 7.
										NumHold03 = NumHold01 + NumHold02;
										PlusMinusOperator.text = "+";
									}else
										if(ThisProblemPMXD.Equals(2))
										{
											// Subtraction. Stage 21 draws the second operand below
											// the first, so for example 9 - 4 gives 5.
											NumHold03 = NumHold01 - NumHold02;
											PlusMinusOperator.text = "-";
										}else
											if(ThisProblemPMXD.Equals(3))
											{
												// Multiplication, for example 6 x 7 gives 42.
												NumHold03 = NumHold01 * NumHold02;
												PlusMinusOperator.text = "x";
											}else
												if(ThisProblemPMXD.Equals(4))
												{
													// Division is built from a product so the quotient
													// is always whole. For example, RanDivX01 3 and
													// RanDivX02 4 give RanDivX03 12, laid out as divisor 3,
													// dividend 12 and quotient 4 whichever factor is larger.
													// The answer slot always holds RanDivX02.
													if(RanDivX01>RanDivX02)
													{
														NumHold01=RanDivX01;
														NumHold02=RanDivX03;
														NumHold03=RanDivX02;
													}else
													{
														NumHold01=RanDivX01;
														NumHold02=RanDivX03;
														NumHold03=RanDivX02;
													}
													PlusMinusOperator.text = "/";		
												}
									//End Result
									///Now lets figure our correct answer;
									//PresentMathStyle
									//AddAns,//0
									//AddQuestion1,//1
									//AddQuestion2//2
									if(GlobalX.PresentMathStyle.Equals(0))
									{
										// Style 0 asks for the result. Styles 1 and 2 ask for the
										// left or right operand, so 9 - 4 = 5 in style 1 expects
										// 9. Any other style leaves NumberAns as it was.
										NumberAns = NumHold03;
									}else
										if(GlobalX.PresentMathStyle.Equals(1))
										{
											NumberAns = NumHold01;
										}else
											if(GlobalX.PresentMathStyle.Equals(2))
											{
												NumberAns = NumHold02;
											}else
											{}
									// The wait before placing the answer counts from the reset at
									// the end of intro stage 3 or of game stage 7.
									TimerStartWords +=Time.deltaTime;
									if(TimerStartWords>0.1f)
									{
										// Values 0 to 11 map in turn to buttons 1, 2, 3 and 4, so
										// each button is correct for three of the twelve values,
										// and the final else is not reached.
										RandX03 = Random.Range(0,12);
										if(RandX03.Equals(0))
										{
											CorrectButtonIs =1;
										}else
											if(RandX03.Equals(1))
											{
												CorrectButtonIs = 2;
											}else
												if(RandX03.Equals(2))
												{
													CorrectButtonIs = 3;
												}else
													if(RandX03.Equals(3))
													{
														CorrectButtonIs = 4;
													}else
														if(RandX03.Equals(4)	)
														{
															CorrectButtonIs = 1;
														}else
															if(RandX03.Equals(5))
															{
																CorrectButtonIs = 2;
															}else
																if(RandX03.Equals(6))
																{
																	CorrectButtonIs = 3;
																}else
																	if(RandX03.Equals(7))
																	{
																		CorrectButtonIs = 4;
																	}else
																		if(RandX03.Equals(8))
																		{
																			CorrectButtonIs = 1;
																		}else
																			if(RandX03.Equals(9))
																			{
																				CorrectButtonIs = 2;
																			}else
																				if(RandX03.Equals(10))
																				{
																					CorrectButtonIs = 3;
																				}else	//
																					if(RandX03.Equals(11))
																					{
																						CorrectButtonIs = 4;
																					}else	//
																						{
																							CorrectButtonIs = 4;
																						}
																		// Moving to game stage 7 stops the calls into
																		// UpdateGetQuestion. ProblemStage stays at 2 until
																		// stage 7 sets it back to 0.
																		TimerStartWords = 0.0f;
																		GlobalX.GameStage=7;//Next Stage
									}else{}
								}else

									//PM PM PM PM
									if(ProblemStage.Equals(10))
									{
										//PlusMinus Number
										//PlusLevel PlusLevelNum
										//Plus0 = 0-5,Plus1 = 0-10,Plus2 = 0-20,Plus3 = 0-50
										if(GlobalX.PlusLevel.Equals(0))
										{
											// Random.Range excludes the maximum, so these draws
											// give 0 to 5, 0 to 10, 0 to 20 or 0 to 50 by
											// PlusLevel, matching the ranges noted above, and any
											// other level uses 0 to 5.
											RandX01 = Random.Range(0,6);
										}else
											if(GlobalX.PlusLevel.Equals(1))
											{
												RandX01 = Random.Range(0,11);
											}else
												if(GlobalX.PlusLevel.Equals(2))
												{
													RandX01 = Random.Range(0,21);
												}else
													if(GlobalX.PlusLevel.Equals(3))
													{
														RandX01 = Random.Range(0,51);
													}else
													{
														RandX01 = Random.Range(0,6);//Default
													}

							// The second operand is drawn on the next frame.
							ProblemStage =11;
						}else
						if(ProblemStage.Equals(11))
						{
							//PlusLevel
							//Plus0 = 0-5,Plus1 = 0-10,Plus2 = 0-20,Plus3 = 0-50
							if(GlobalX.PlusLevel.Equals(0))
							{
								// The second addend uses the same range as the first, so at
								// PlusLevel 1 the sum runs from 0 to 20.
								RandX02 = Random.Range(0,6);
							}else
								if(GlobalX.PlusLevel.Equals(1))
								{
									RandX02 = Random.Range(0,11);
								}else
									if(GlobalX.PlusLevel.Equals(2))
									{
										RandX02 = Random.Range(0,21);
									}else
										if(GlobalX.PlusLevel.Equals(3))
										{
											RandX02 = Random.Range(0,51);
										}else
										{
											RandX02 = Random.Range(0,6);//Default
										}
								// The pressed button is cleared as the last operand is drawn, so
								// stage 10 waits for a new press for this question.
								ButtonPressed = 0;
								ProblemStage=2;
						}
						///////////////////MinusSection
						else
						//MinusSection
						if(ProblemStage.Equals(20))
						{
							//MinusLevel
							//Minus0 = 0-10,Minus1 = 0-20,Minus2 = 0-50,Minus3 = 0-100
							if(GlobalX.MinusLevel.Equals(0))
							{
								// The minuend is drawn from 0 to 10, 20, 50 or 100 by MinusLevel,
								// with 0 to 10 for any other level.
								RandX01 = Random.Range(0,11);
							}else
								if(GlobalX.MinusLevel.Equals(1))
								{
									RandX01 = Random.Range(0,21);
								}else
									if(GlobalX.MinusLevel.Equals(2))
									{
										RandX01 = Random.Range(0,51);
									}else
										if(GlobalX.MinusLevel.Equals(3))
										{
											RandX01 = Random.Range(0,101);
										}else
										{
											RandX01 = Random.Range(0,11);
										}

							ProblemStage =21;
						}else
						if(ProblemStage.Equals(21))
						{
							//MinusLevel
							//Minus0 = 0-10,Minus1 = 0-20,Minus2 = 0-50,Minus3 = 0-100
							if(GlobalX.MinusLevel.Equals(0))
							{
								// Each level draws the subtrahend below the minuend, because the
								// maximum is excluded. For example, a minuend of 7 gives 0 to 6,
								// and the difference is at least 1.
								RandX02 = Random.Range(0,RandX01);
							}else
								if(GlobalX.MinusLevel.Equals(1))
								{
									RandX02 = Random.Range(0,RandX01);
								}else
									if(GlobalX.MinusLevel.Equals(2))
									{
										RandX02 = Random.Range(0,RandX01);
									}else
										if(GlobalX.MinusLevel.Equals(3))
										{
											RandX02 = Random.Range(0,RandX01);
										}else
										{
											RandX02 = Random.Range(0,RandX01);
										}

									// The pressed button is cleared and the answer step comes
									// next.
									ButtonPressed = 0;
									ProblemStage=2;
						}else
							//Multiplication Table
							if(ProblemStage.Equals(30))
							{
								//TimesLevel
								//Times0 = 0-3,Times1 = 0-6,Times2 = 0-9,Times3 = 0-12

								if(GlobalX.TimesLevel.Equals(0))
								{
									// The first factor is drawn from 0 to 3, 6, 9 or 12 by
									// TimesLevel. Level 3 is a separate if, and any level outside
									// 0 to 3 keeps the previous RandX01.
									RandX01 = Random.Range(0,4);
								}else
									if(GlobalX.TimesLevel.Equals(1))
									{
										RandX01 = Random.Range(0,7);
									}else
										if(GlobalX.TimesLevel.Equals(2))
										{
											RandX01 = Random.Range(0,10);
										}
									if(GlobalX.TimesLevel.Equals(3))
									{
										RandX01 = Random.Range(0,13);
									}else
									{
								}
								
								// The second factor is drawn on the next frame.
								ProblemStage =31;
							}else
							if(ProblemStage.Equals(31))
							{
								//TimesLevel
								//Times0 = 0-3,Times1 = 0-6,Times2 = 0-9,Times3 = 0-12
								///Styles PresentMathStyle
								if(GlobalX.PresentMathStyle.Equals(0))
								{
									// The second factor is 0 to 12 for every style except style 1.
									RandX02 = Random.Range(0,13);
								}else
									if(GlobalX.PresentMathStyle.Equals(1))//AddQuestion1
									{
										// Style 1 hides the first factor. Starting at 1 keeps the
										// product from being 0 for every first factor, so the
										// shown numbers fix the answer.
										RandX02 = Random.Range(1,13);
									}else
										if(GlobalX.PresentMathStyle.Equals(2))
										{
											RandX02 = Random.Range(0,13);
										}else
										{
											RandX02 = Random.Range(0,13);
										}
										// The pressed button is cleared and the answer step comes
										// next.
										ButtonPressed = 0;
										ProblemStage=2;
							}else
								//Start the Divide Section
								if(ProblemStage.Equals(40))
								{
									//DivideLevel
									//Divide0 = 0-3,Divide1 = 0-6,Divide2 = 0-9,Divide3 = 0-12
									if(GlobalX.DivideLevel.Equals(0))
									{
										// The divisor starts at 1 so it is never zero. It reaches
										// 3, 6, 9 or 12 by DivideLevel, and any other level keeps
										// the previous value.
										RanDivX01=Random.Range(1,4);
									}else
										if(GlobalX.DivideLevel.Equals(1))
										{
											RanDivX01 = Random.Range(1,7);
										}else
											if(GlobalX.DivideLevel.Equals(2))
											{
												RanDivX01 = Random.Range(1,10);
											}else
												if(GlobalX.DivideLevel.Equals(3))
												{
													RanDivX01 = Random.Range(1,13);
												}


									ProblemStage =41;
								}else
									if(ProblemStage.Equals(41))
									{
										// The quotient is 1 to 12, and the dividend is the
										// product, for example 5 times 7 gives 35.
										RanDivX02 = Random.Range(1,13);
										RanDivX03 = RanDivX01 * RanDivX02;
										ButtonPressed =0;
										ProblemStage=2;
									}
	}
	//End GetQuestion
	//##############################################################
	//##############################################################
	void DefineMath()
	{

		// DefineMath walks the four switches in order SM01 to SM04 and writes codes 1 to 4 into
		// the first empty MathType slot. The number of slots filled is capped by TotalMathTypes.
		if(GlobalX.TotalMathTypes.Equals(1))
		{
			// With one type, the first enabled switch wins. For example, with SM02 and SM04 on,
			// MathType01 becomes 2.
			if(GlobalX.SM01OnOff.Equals(true))
			{
				if(MathType01.Equals(0))
				{
					MathType01 =1;
				}
			}else{}
			
			if(GlobalX.SM02OnOff.Equals(true))
			{
				if(MathType01.Equals(0))
				{
					MathType01 =2;
				}else
					
				{
				}
			}else{}
			if(GlobalX.SM03OnOff.Equals(true))
			{
				if(MathType01.Equals(0))
				{
					MathType01 =3;
				}
			}else{}
			if(GlobalX.SM04OnOff.Equals(true))
			{
				if(MathType01.Equals(0))
				{
					MathType01 =4;
				}
			}else{}
			
		}else
			
			if(GlobalX.TotalMathTypes.Equals(2))
			{
				// With two types, the first two enabled switches fill the slots. For example, with
				// SM01, SM03 and SM04 on, the codes become 1 and 3, and 4 is not stored.
				if(GlobalX.SM01OnOff.Equals(true))
				{
					if(MathType01.Equals(0))
					{
						MathType01 =1;
					}
				}else{}
				
				if(GlobalX.SM02OnOff.Equals(true))
				{
					if(MathType01.Equals(0))
					{
						MathType01 =2;
					}else
						if(MathType02.Equals(0))
						{
							MathType02 =2;
						}else
						{}
				}else{}
				if(GlobalX.SM03OnOff.Equals(true))
				{
					if(MathType01.Equals(0))
					{
						MathType01 =3;
					}else
						if(MathType02.Equals(0))
						{
							MathType02 =3;
						}else
						{}
				}else{}
				if(GlobalX.SM04OnOff.Equals(true))
				{
					if(MathType01.Equals(0))
					{
						MathType01 =4;
					}else
						if(MathType02.Equals(0))
						{
							MathType02 =4;
						}else
						{}
				}else{}
				
			}else
				if(GlobalX.TotalMathTypes.Equals(3))
				{
					// With three types, up to three enabled switches fill slots 1 to 3 in switch
					// order.
					if(GlobalX.SM01OnOff.Equals(true))
					{
						if(MathType01.Equals(0))
						{
							MathType01 =1;
						}
					}else{}
					
					if(GlobalX.SM02OnOff.Equals(true))
					{
						if(MathType01.Equals(0))
						{
							MathType01 =2;
						}else
							if(MathType02.Equals(0))
							{
								MathType02 =2;
							}else
							{}
					}else{}
					if(GlobalX.SM03OnOff.Equals(true))
					{
						if(MathType01.Equals(0))
						{
							MathType01 =3;
						}else
							if(MathType02.Equals(0))
							{
								MathType02 =3;
							}else
								if(MathType03.Equals(0))
								{
									MathType03 =3;
								}else
								{}
					}else{}
					if(GlobalX.SM04OnOff.Equals(true))
					{
						if(MathType01.Equals(0))
						{
							MathType01 =4;
						}else
							if(MathType02.Equals(0))
							{
								MathType02 =4;
							}else
								if(MathType03.Equals(0))
								{
									MathType03 =4;
								}else
								{}
					}else{}
					
				}else
					if(GlobalX.TotalMathTypes.Equals(4))
					{
						// With four types, all four operations are used, whatever the switches
						// say.
						MathType01 =1;
						MathType02 =2;
						MathType03 =3;
						MathType04 =4;
						
					}else
					{
						// Any other count falls back to addition alone. It also rewrites the
						// shared count, so UpdateGetQuestion takes its single-type branch.
						GlobalX.TotalMathTypes = 1;
						MathType01 =1;
					}
	}
	void fillitin()
	{
		
	}
	//************************************
	//************************************
	//************************************
	
	// Update is called once per frame
	void Update () {
		//Do the sliders
		S01Slider.value = GlobalX.Item014;
		// The four sliders mirror shared GlobalX progress values every frame, even while paused.
		S02Slider.value = GlobalX.Item013;
		S03Slider.value = GlobalX.Item012;
		S04Slider.value = GlobalX.SteeredCheckpoint;

		//Count down the time Elapsed
		if(IsTiming.Equals(true))
		{
			// While timing, the clock canvas is kept visible and the round clock advances.
			CanvasTimer.enabled = true;
			MyTimerE += Time.deltaTime;
			// The clock advances at most one tenth per frame. Because only 0.1 is subtracted at
			// 962, a long frame leaves time that is counted on the following frames.
			if(MyTimerE >0.1f)
			{
				// The counters roll over from tenths to seconds at 10 and from seconds to minutes
				// at 60. For example, 83.4 seconds shows as minute 1, second 23 and tenth 4.
				TotalTimeElapsed = TotalTimeElapsed+1;
				if(TotalTimeElapsed>9)
				{
					TotalTimeElapsedS =TotalTimeElapsedS+1;
					TotalTimeElapsed = 0;
					if(TotalTimeElapsedS > 59)
					{
						TotalTimeElapsedM = TotalTimeElapsedM+1;
						TotalTimeElapsedS = 0;
					}else{}
				}else{}
				// TimeE holds seconds, TimeEs tenths and TimeEm minutes. ShowTimeE shows the
				// tenths and ShowTimeEs the seconds.
				TimeE=TotalTimeElapsedS.ToString();
				TimeEs=TotalTimeElapsed.ToString();
				TimeEm=TotalTimeElapsedM.ToString();
				ShowTimeE.text = TimeEs;
				if(TotalTimeElapsedS<10)
				{
					// Seconds below 10 get a leading zero, so 5 seconds shows as "05".
					ShowTimeEs.text ="0"+ TimeE;
				}else
				{
					ShowTimeEs.text = TimeE;
				}
				ShowTimeEm.text = TimeEm;
				MyTimerE -= 0.1f;
			}else
			{}
		}
		else
		{}
		// While paused the whole stage machine stops, including the intro timer, so none of the
		// waits advance.
		if(GlobalX.IsPaused.Equals(false))
		{
			///Start Stage 0
			if(GlobalX.GameStage.Equals(null))
			{
				GlobalX.GameStage = 0;
			}else
				if(GlobalX.GameStage.Equals(0))
				{
					// Stage 0 waits one second of unpaused time before showing the start canvas.
					TimerStartWords += Time.deltaTime;
					if(NamesAssigned.Equals(false))
					{
						Slot02PuppyName.text = GlobalX.Slot2Name;
						Slot03PuppyName.text = GlobalX.Slot3Name;
						Slot04PuppyName.text = GlobalX.Slot4Name;
						NamesAssigned=true;
					}else
					{}
					if(TimerStartWords>1.0f)
					{
						CanvasStart.enabled =true;
						
						// ClearCheckpoints sets GameStage to 1, so this block and its sound signal
						// run only once.
						ClearCheckpoints();
						GlobalX.FXPlayNumber = 1;
						GlobalX.FXPlay = true;
					}else{}

				}else
					if(GlobalX.GameStage.Equals(1))
					{
						// TimerStartWords is not reset between intro stages, so the thresholds 3,
						// 5 and 7 are cumulative and each step lasts two seconds.
						TimerStartWords +=Time.deltaTime;
						
						if(TimerStartWords>3.0f)
						{
							StartTxt.text = "Get Set";
							// FXPlay is raised with a number each time a sound cue is wanted: 1
							// for the countdown steps, 0 for "Go", and 2 and 3 for right and wrong
							// answers.
							GlobalX.FXPlayNumber = 1;
							GlobalX.FXPlay = true;
							GlobalX.GameStage = 2;
						}else{}
					}else
						if(GlobalX.GameStage.Equals(2))
						{
							TimerStartWords +=Time.deltaTime;
							
							if(TimerStartWords>5.0f)
							{
								GlobalX.FXPlayNumber = 0;
								GlobalX.FXPlay = true;
								StartTxt.text = "Go!!";
								GlobalX.GameStage =3;
							}else{}
						}else
		
							if(GlobalX.GameStage.Equals(3))
							{
								TimerStartWords += Time.deltaTime;
								if(TimerStartWords >7.0f)
								{
									CanvasStart.enabled=false;
									TimerStartWords = 0.0f;
									// The timer is zeroed for ProblemStage 2's wait. In stage 4,
									// Update calls UpdateGetQuestion once per frame until it moves
									// the game to stage 7.
									GlobalX.GameStage = 4;
								}else{}
								
							}else		
								if(GlobalX.GameStage.Equals(4))
							{
								//Lets start getting a question
								UpdateGetQuestion();
							}else
								if(GlobalX.GameStage.Equals(7))
								{
									// Stage 7 waits another 0.1 seconds before building the wrong
									// answers.
									TimerStartWords +=Time.deltaTime;
									if(TimerStartWords>0.1f)
									{
										// A new roll, separate from the one that placed the
										// correct button, chooses the distractor pattern.
										RandX03=Random.Range(0,12);
										// The helpers may set GameStage to 8 themselves. The
										// assignment below sets it to the same value either way.
										SetIncorrectAnswers();
										TimerStartWords = 0.0f;
										// Resetting ProblemStage here lets stage 4 begin the next
										// question from the operation pick.
										ProblemStage=0;
										GlobalX.GameStage=8;//Next Stage									
									}else{}
								}else
								if(GlobalX.GameStage.Equals(8))
								{
									//Set Buttons Answers
									if(CorrectButtonIs.Equals(1))
									{
										// The correct slot shows NumberAns and each other slot
										// shows the distractor with its own number. For example,
										// with button 2 correct the buttons show Incorrect01,
										// NumberAns, Incorrect03 and Incorrect04, and Incorrect02
										// is not shown.
										SelectTxt01.text = NumberAns.ToString();
										SelectTxt02.text = Incorrect02.ToString();
										SelectTxt03.text = Incorrect03.ToString();
										SelectTxt04.text = Incorrect04.ToString();
									}else
										if(CorrectButtonIs.Equals(2))//Button 2 is Correct
										{
											SelectTxt01.text = Incorrect01.ToString();
											SelectTxt02.text = NumberAns.ToString();
											SelectTxt03.text = Incorrect03.ToString();
											SelectTxt04.text = Incorrect04.ToString();
										}else
											if(CorrectButtonIs.Equals(3))//Button 3 is Correct
											{
												SelectTxt01.text = Incorrect01.ToString();
												SelectTxt02.text = Incorrect02.ToString();
												SelectTxt03.text = NumberAns.ToString();
												SelectTxt04.text = Incorrect04.ToString();
											}else
												if(CorrectButtonIs.Equals(4))
												{
													SelectTxt01.text = Incorrect01.ToString();
													SelectTxt02.text = Incorrect02.ToString();
													SelectTxt03.text = Incorrect03.ToString();
													SelectTxt04.text = NumberAns.ToString();
												}else
												{}
									////Set Math Question Style
									if(GlobalX.PresentMathStyle.Equals(0))//AddAns
									{
										// Style 0 shows both operands and hides the result. Both
										// text sets receive the same values.
										QuestionTxt01.text=NumHold01.ToString();	
										QuestionTxt02.text=NumHold02.ToString();
										QuestionTxt03.text ="?";
										QuestionTxt01b.text=NumHold01.ToString();	
										QuestionTxt02b.text=NumHold02.ToString();
										QuestionTxt03b.text ="?";
									}else
										if(GlobalX.PresentMathStyle.Equals(1))//AddQuestion1
										{//"? + 3 = 5"
											QuestionTxt01.text="?";	
											QuestionTxt02.text=NumHold02.ToString();
											QuestionTxt03.text =NumHold03.ToString();
											QuestionTxt01b.text="?";	
											QuestionTxt02b.text=NumHold02.ToString();
											QuestionTxt03b.text =NumHold03.ToString();
										}else
											if(GlobalX.PresentMathStyle.Equals(2))//AddQuestion2
											{//"3 + ? = 5"
												QuestionTxt01.text=NumHold01.ToString();	
												QuestionTxt02.text="?";
												QuestionTxt03.text =NumHold03.ToString();
												QuestionTxt01b.text=NumHold01.ToString();	
												QuestionTxt02b.text="?";
												QuestionTxt03b.text =NumHold03.ToString();
											}else
												if(GlobalX.PresentMathStyle.Equals(3))//AddQuestion3
												{//"? + ? = 5"
													QuestionTxt01.text="?";	
													QuestionTxt02.text="?";
													QuestionTxt03.text =NumHold03.ToString();
													QuestionTxt01b.text="?";	
													QuestionTxt02b.text="?";
													QuestionTxt03b.text =NumHold03.ToString();
												}else
													if(GlobalX.PresentMathStyle.Equals(4))//AddQuestion4
													{
													
													}else{}
									// Style 4 and any unlisted style write nothing, so the texts
									// keep the previous question's values.
									GlobalX.GameStage=9;//Next Stage
									
								}else
									if(GlobalX.GameStage.Equals(9))
									{
										// Stage 9 shows the answer buttons and the question canvas
										// that fits the operation: the divide canvas for code 4,
										// the normal one otherwise.
										CanvasPlayingAns.enabled = true;
										GlobalX.StartGame = true;
										//Show Selectors
										if(ThisProblemPMXD.Equals(4))
										{
											CanvasPlayingDivide.enabled = true;
											CanvasPlaying.enabled=false;
										}else
										{
											CanvasPlaying.enabled=true;
											CanvasPlayingDivide.enabled= false;
										}
										// Stage 10 runs every frame until an answer is recorded.
										GlobalX.GameStage=10;//Next Stage
									}else
										if(GlobalX.GameStage.Equals(10))
										{
											if(GlobalX.IsPaused.Equals(false))
											{
												// The round clock runs only while a question waits
												// for an answer. The canvas choice is re-applied
												// every frame, which also restores the right canvas
												// after ResumeGame.
												IsTiming = true;
												if(ThisProblemPMXD.Equals(4))
												{
													CanvasPlayingDivide.enabled = true;
													CanvasPlaying.enabled=false;
												}else
												{
													CanvasPlaying.enabled=true;
													CanvasPlayingDivide.enabled= false;
												}
												CanvasPlayingAns.enabled = true;
											}else
											{
												IsTiming = false;
												CanvasPlaying.enabled=false;
												CanvasPlayingDivide.enabled= false;
											}
											if(ButtonPressed.Equals(0))
											{
											}else
												if(ButtonPressed.Equals(CorrectButtonIs))
												{
													// A correct press counts the question, signals sound
													// 2, and hands off to the recorder for the round
													// length.
													QNumber = QNumber+1;
													//Audio CORRECT
													GlobalX.FXPlayNumber = 2;
													GlobalX.FXPlay = true;
													GlobalX.GameCorrect++;
													// TotalQustions 0, 1 and 2 mean 10, 25 and 50
													// questions. Any other value is treated as 50.
													if(GlobalX.TotalQustions.Equals(0))
													{
														CorrectAns10();
													}else
														if(GlobalX.TotalQustions.Equals(1))
														{
															CorrectAns25();
														}else
															if(GlobalX.TotalQustions.Equals(2))
															{
																CorrectAns50();
															}else
															{
																CorrectAns50();
															}
											}else
											{
												// Any nonzero press that is not the correct button
												// counts as wrong and signals sound 3.
												QNumber=QNumber+1;
												//Audio INCorrect
												GlobalX.FXPlayNumber = 3;
												GlobalX.FXPlay = true;
												GlobalX.GameIncorrect ++;
												if(GlobalX.TotalQustions.Equals(0))
												{
													InCorrectAns10();
												}else
													if(GlobalX.TotalQustions.Equals(1))
													{
														InCorrectAns25();
													}else
														if(GlobalX.TotalQustions.Equals(2))
														{
															InCorrectAns50();
														}else
														{
															InCorrectAns50();
														}
												// These three shared values are set to 1 only after
												// a wrong answer.
												GlobalX.Item002 = 1;
												GlobalX.Item003 = 1;
												GlobalX.Item004 = 1;
											}
											
										}else
											if(GlobalX.GameStage.Equals(11))
											{
												if(GlobalX.TotalQustions.Equals(0))
												{
													// Each length is scaled to 50 checkpoints numbered 0
													// to 49. After question 3 of 10, the checkpoint is
													// 3*5-1 = 14, and the last question of any length
													// gives 49.
													GlobalX.PlayerCheckpoint=QNumber*5-1;
												}else
													if(GlobalX.TotalQustions.Equals(1))
													{
														GlobalX.PlayerCheckpoint=QNumber*2-1;
													}else
														if(GlobalX.TotalQustions.Equals(2))
														{
															GlobalX.PlayerCheckpoint=QNumber-1;
														}else
														{
															GlobalX.PlayerCheckpoint=QNumber-1;
														}
												
												// At the end, the clock stops, the confetti flag is
												// raised, and the end sequence starts. Otherwise the
												// question canvases are hidden and stage 4 builds
												// the next question.
												if(AtEnd.Equals(true))
												{
													IsTiming = false;
													GlobalX.SRConfetti = true;
													TimerStartWords = 0.0f;
													GlobalX.GameStage = 12;
												}else
												{
													CanvasPlaying.enabled = false;	
													CanvasPlayingAns.enabled = false;		
													GlobalX.GameStage = 4;
												}
											}else
												if(GlobalX.GameStage.Equals(12))
												{
													// The end sequence hides the play canvases and waits
													// three seconds of its own timer.
													TimerStartWords2 +=Time.deltaTime;
													CanvasPauseMe.enabled = false;
													CanvasTimer.enabled = false;
													CanvasPlaying.enabled = false;	
													CanvasPlayingDivide.enabled = false;
													CanvasPlayingAns.enabled = false;	
													// TimerStartWords2 keeps running in stage 13, so
													// stage 13's threshold of 5 adds two more seconds.
													if(TimerStartWords2>3.0f)
													{
														GlobalX.GameStage = 13;
													}else{}			
												}else
													if(GlobalX.GameStage.Equals(13))
													{
														TimerStartWords2 +=Time.deltaTime;
														
														if(TimerStartWords2>5.0f)
														{
															// Stars are computed once, just before the end
															// screen reads the totals.
															SetStars();
															GlobalX.GameStage = 14;
															
														}else{}
														
													}else
														if(GlobalX.GameStage.Equals(14))
														{
															//SetEnd Stuff
															TxtAiDiffulty = GlobalX.AILevel.ToString();
															// The difficulty label is "XDifficulty.AILevel", for
															// example "1.2".
															TxtMathDiff = GlobalX.XDifficulty.ToString();
															if(TotalTimeElapsedS<10)
															{
																// The elapsed time reads minutes.seconds.tenths with
																// two-digit seconds. For example, 1 minute, 5
																// seconds and 3 tenths gives "1.05.3".
																TxtElapsedTime ="" +TimeEm + ".0"+TimeE+"."+TimeEs;
															}else
															{
																TxtElapsedTime ="" +TimeEm + "."+TimeE+"."+TimeEs;
															}
															TxtCorrect = GlobalX.GameCorrect.ToString();
															TxtIncorrect = GlobalX.GameIncorrect.ToString();
															EtCorrect.text = TxtCorrect;
															EtIncorrect.text =TxtIncorrect;
															EtTimeE.text = TxtElapsedTime;
															// Finish places 0 to 3 become "1st" to "4th", and
															// any other value leaves the text unchanged.
															if(GlobalX.SRFinishPlace.Equals(0))
															{
																EtPlace.text="1st";
															}else
																if(GlobalX.SRFinishPlace.Equals(1))
																{
																	EtPlace.text="2nd";
																}else
																	if(GlobalX.SRFinishPlace.Equals(2))
																	{
																		EtPlace.text="3rd";
																	}else
																		if(GlobalX.SRFinishPlace.Equals(3))
																		{
																			EtPlace.text="4th";
																		}else{}
															EtDiff.text = TxtMathDiff+"."+TxtAiDiffulty;
															CanvasPauseMe.enabled = false;
															CanvasTimer.enabled = false;
															CanvasPlaying.enabled = false;	
															CanvasEndGame.enabled = true;
															// The shown star counts are this round's counts
															// after the carry in SetStars, not the player's
															// totals.
															EtGold.text =TmpGold.ToString();
															EtSilver.text =TmpSilver.ToString();
															EtBronze.text =TmpBronze.ToString();
															GlobalX.GameStage = 15;
														}else
															if(GlobalX.GameStage.Equals(15))
															{
																// setEndStuff runs one frame after the end screen
																// appears and adds this round's stars to the saved
																// totals.
																setEndStuff();
																GlobalX.GameStage=16;	
															}else
																if(GlobalX.GameStage.Equals(16))
																{//Set To Save Off
																	// Stage 17 does nothing, so the round stays on the
																	// end screen until an exit method loads a menu
																	// scene.
																	GlobalX.GameStage=17;	
																	GlobalX.IsSaving =true;
																}else
							if(GlobalX.GameStage.Equals(17))
							{
							//View End Stage	
							}
		}
	}//End Update
	//***********************************
	//***********************************
	//***********************************
	//***********************************
	//***********************************
	void setEndStuff()
	{
		//Set Mastery
		if(GlobalX.AILevel.Equals(2))//it is a race
		{
			// Mastery changes only when AILevel is 2 and SRPlayerPlace is 0.
			if(GlobalX.SRPlayerPlace.Equals(0))//first place
			{
				//Set Mast.
				if(GlobalX.XDifficulty.Equals(0))
				{
					// Difficulty 0 raises mastery from 0 to 1. Difficulty 1 raises 0 or 1 to 2.
					// Difficulty 2 sets 3. Within 0 to 3, mastery only moves up.
					if(GlobalX.A01G01Mastery.Equals(0))
					{
						GlobalX.A01G01Mastery =1;
					}else{}
				}else
					if(GlobalX.XDifficulty.Equals(1))
					{
						if(GlobalX.A01G01Mastery.Equals(0))
						{
							GlobalX.A01G01Mastery =2;
						}else
							if(GlobalX.A01G01Mastery.Equals(1))
							{
								GlobalX.A01G01Mastery =2;
							}else{}
					}else
						if(GlobalX.XDifficulty.Equals(2))
						{
							if(GlobalX.A01G01Mastery.Equals(3))
							{
							}else
							{
								GlobalX.A01G01Mastery =3;
							}
						}else{}
			}else{}
		}else{}
		// This round's stars are added to the player's totals, then bronze is carried before
		// silver so bronze overflow can reach gold in the same call.
		GlobalX.MyGoldStars +=TmpGold;
		GlobalX.MySilverStars +=TmpSilver;
		GlobalX.MyBronzeStars +=TmpBronze;
		// Bronze is carried into silver first, then silver into gold.
		while(GlobalX.MyBronzeStars>=10)
		{
			// For example, 9 silver and 13 bronze become 10 silver and 3 bronze, and the silver
			// loop then makes one more gold with 0 silver.
			GlobalX.MySilverStars++;
			GlobalX.MyBronzeStars-=10;
		}
		while(GlobalX.MySilverStars>=10)
		{
			GlobalX.MyGoldStars++;
			GlobalX.MySilverStars-=10;
		}

		
	}
	void SetStars()
	{
		// The tier rises by one per ten correct answers: below 10 gives 0, 10 to 19 gives 1, up to
		// 40 to 49 giving 4. Exactly 50 gives 5 and the perfect text, and a count above 50 matches
		// no tier and keeps bonusX's earlier value.
		if(GlobalX.GameCorrect<10)//0
		{
			bonusX = 0;
			EtPerfect.text = string.Empty;
		}else
			if(GlobalX.GameCorrect<20)//10
			{
				bonusX = 1;
				EtPerfect.text = string.Empty;
			}else
				if(GlobalX.GameCorrect<30)//20
				{
					bonusX = 2;
					EtPerfect.text = string.Empty;
				}else
					if(GlobalX.GameCorrect<40)//30
					{
						bonusX = 3;
						EtPerfect.text = string.Empty;
					}else
						if(GlobalX.GameCorrect<50)//40
						{
							bonusX = 4;
							EtPerfect.text = string.Empty;
						}else
							if(GlobalX.GameCorrect.Equals(50))//50
							{
								bonusX = 5;
								EtPerfect.text = "Perfect!!!";
							}else{}
		

		BonusTxt = bonusX.ToString();
		Etbonus.text = "x"+BonusTxt;
		totalStarsEarned = GlobalX.GameCorrect;
		// AILevel and XDifficulty add to the multiplier together with the tier.
		TmpBonus= GlobalX.AILevel+GlobalX.XDifficulty+bonusX;
		// For example, 25 correct with AILevel 1, XDifficulty 2 and tier 2 gives TmpBonus 5, so
		// 25*6 = 150 bronze.
		TmpBronze = totalStarsEarned*(TmpBonus+1);
		while(TmpBronze>=10)
		{
			// Each 10 bronze becomes 1 silver, and the inner loop turns each 10 silver into 1 gold
			// as it forms. The 150 bronze above end as 1 gold, 5 silver and 0 bronze.
			TmpSilver=TmpSilver+1;
			TmpBronze-=10;
			while(TmpSilver>=10)
			{
				TmpGold=TmpGold+1;
				TmpSilver-=10;
			}
		}
	}
	/// <summary>
	/// Leaves the finished round for the area's menu. The round's stars were added in setEndStuff.
	/// </summary>
	public void ExitToMenuEnd()
	{
		// Clears the same shared round fields as ExitToMenu, then loads the menu scene for
		// GlobalX.AreaNumber 1 to 5, or "MainMenus" for any other area.
		GlobalX.GameCorrect = 0;
		GlobalX.GameIncorrect=0;
		GlobalX.GameStage = 0;
		GlobalX.PlayerCheckpoint= -1;
		GlobalX.Item002 = 0;
		GlobalX.Item003 = 0;
		GlobalX.Item004 = 0;
		GlobalX.SteeredCheckpoint = 0;
		GlobalX.Item012 = 0;
		GlobalX.Item013 = 0;
		//Set Areas
		if(GlobalX.AreaNumber.Equals(1))
		{SceneManager.LoadScene("MainMenus");}else
			if(GlobalX.AreaNumber.Equals(2))
			{SceneManager.LoadScene("MainMenus02");}else
				if(GlobalX.AreaNumber.Equals(3))
				{SceneManager.LoadScene("MainMenus03");}else
					if(GlobalX.AreaNumber.Equals(4))
					{SceneManager.LoadScene("MainMenus04");}else
						if(GlobalX.AreaNumber.Equals(5))
						{SceneManager.LoadScene("MainMenus05");}else
						{SceneManager.LoadScene("MainMenus");}
	}//Wrong Ans
	/// <summary>
	/// Marks the answered question as wrong (2) in its RandomItemSet slot for a 10-question round,
	/// and sets AtEnd on question 10.
	/// </summary>
	void InCorrectAns10()
	{
		// QNumber was incremented just before the call, so the first answer marks slot 01.
		if(QNumber.Equals(1))
		{
			GlobalX.RandomItemSet01 =2;
		}else
			if(QNumber.Equals(2))
			{
				GlobalX.RandomItemSet02 =2;
			}else
				if(QNumber.Equals(3))
				{
					GlobalX.RandomItemSet03 =2;
				}else
					if(QNumber.Equals(4))
					{
						GlobalX.RandomItemSet04 =2;
					}else
						if(QNumber.Equals(5))
						{
							GlobalX.RandomItemSet05 =2;
						}else
							if(QNumber.Equals(6))
							{
								GlobalX.RandomItemSet06 =2;
							}else
								if(QNumber.Equals(7))
								{
									GlobalX.RandomItemSet07 =2;
								}else
									if(QNumber.Equals(8))
									{
										GlobalX.RandomItemSet08 =2;
									}else
										if(QNumber.Equals(9))
										{
											GlobalX.RandomItemSet09 =2;
										}else
											if(QNumber.Equals(10))
											{
												GlobalX.RandomItemSet10 =2;
												AtEnd = true;
											}
													// Stage 11 follows whether or not a slot matched,
													// and there the checkpoint moves on.
													GlobalX.GameStage = 11;
	}
	/// <summary>
	/// Same as InCorrectAns10 for a 25-question round: it marks slots 01 to 25 with 2 and ends on
	/// question 25.
	/// </summary>
	void InCorrectAns25()
	{
		if(QNumber.Equals(1))
		{
			GlobalX.RandomItemSet01 =2;
		}else
			if(QNumber.Equals(2))
			{
				GlobalX.RandomItemSet02 =2;
			}else
				if(QNumber.Equals(3))
				{
					GlobalX.RandomItemSet03 =2;
				}else
					if(QNumber.Equals(4))
					{
						GlobalX.RandomItemSet04 =2;
					}else
						if(QNumber.Equals(5))
						{
							GlobalX.RandomItemSet05 =2;
						}else
							if(QNumber.Equals(6))
							{
								GlobalX.RandomItemSet06 =2;
							}else
								if(QNumber.Equals(7))
								{
									GlobalX.RandomItemSet07 =2;
								}else
									if(QNumber.Equals(8))
									{
										GlobalX.RandomItemSet08 =2;
									}else
										if(QNumber.Equals(9))
										{
											GlobalX.RandomItemSet09 =2;
										}else
											if(QNumber.Equals(10))
											{
												GlobalX.RandomItemSet10 =2;
											}else	
												if(QNumber.Equals(11))
												{
													GlobalX.RandomItemSet11 =2;
												}else
													if(QNumber.Equals(12))
													{
														GlobalX.RandomItemSet12 =2;
													}else
														if(QNumber.Equals(13))
														{
															GlobalX.RandomItemSet13 =2;
														}else
															if(QNumber.Equals(14))
															{
																GlobalX.RandomItemSet14 =2;
															}else
																if(QNumber.Equals(15))
																{
																	GlobalX.RandomItemSet15 =2;
																}else
																	if(QNumber.Equals(16))
																	{
																		GlobalX.RandomItemSet16 =2;
																	}else
																		if(QNumber.Equals(17))
																		{
																			GlobalX.RandomItemSet17 =2;
																		}else
																			if(QNumber.Equals(18))
																			{
																				GlobalX.RandomItemSet18 =2;
																			}else
																				if(QNumber.Equals(19))
																				{
																					GlobalX.RandomItemSet19 =2;
																				}else
																					if(QNumber.Equals(20))
																					{
																						GlobalX.RandomItemSet20 =2;
																					}else
																						if(QNumber.Equals(21))
																						{
																							GlobalX.RandomItemSet21 =2;
																						}else
																							if(QNumber.Equals(22))
																							{
																								GlobalX.RandomItemSet22 =2;
																							}else
																								if(QNumber.Equals(23))
																								{
																									GlobalX.RandomItemSet23 =2;
																								}else
																									if(QNumber.Equals(24))
																									{
																										GlobalX.RandomItemSet24 =2;
																									}else
																										if(QNumber.Equals(25))
																										{
																											GlobalX.RandomItemSet25 =2;
																											AtEnd = true;
																										}
		GlobalX.GameStage = 11;
	}
	/// <summary>
	/// Same pattern for a 50-question round, and for any TotalQustions value above 2. It marks
	/// slots 01 to 50 with 2 and ends on question 50.
	/// </summary>
	void InCorrectAns50()
	{
		if(QNumber.Equals(1))
		{
			GlobalX.RandomItemSet01 =2;
		}else
			if(QNumber.Equals(2))
			{
				GlobalX.RandomItemSet02 =2;
			}else
				if(QNumber.Equals(3))
				{
					GlobalX.RandomItemSet03 =2;
				}else
					if(QNumber.Equals(4))
					{
						GlobalX.RandomItemSet04 =2;
					}else
						if(QNumber.Equals(5))
						{
							GlobalX.RandomItemSet05 =2;
						}else
							if(QNumber.Equals(6))
							{
								GlobalX.RandomItemSet06 =2;
							}else
								if(QNumber.Equals(7))
								{
									GlobalX.RandomItemSet07 =2;
								}else
									if(QNumber.Equals(8))
									{
										GlobalX.RandomItemSet08 =2;
									}else
										if(QNumber.Equals(9))
										{
											GlobalX.RandomItemSet09 =2;
										}else
											if(QNumber.Equals(10))
											{
												GlobalX.RandomItemSet10 =2;
											}else	
												if(QNumber.Equals(11))
												{
													GlobalX.RandomItemSet11 =2;
												}else
													if(QNumber.Equals(12))
													{
														GlobalX.RandomItemSet12 =2;
													}else
														if(QNumber.Equals(13))
														{
															GlobalX.RandomItemSet13 =2;
														}else
															if(QNumber.Equals(14))
															{
																GlobalX.RandomItemSet14 =2;
															}else
																if(QNumber.Equals(15))
																{
																	GlobalX.RandomItemSet15 =2;
																}else
																	if(QNumber.Equals(16))
																	{
																		GlobalX.RandomItemSet16 =2;
																	}else
																		if(QNumber.Equals(17))
																		{
																			GlobalX.RandomItemSet17 =2;
																		}else
																			if(QNumber.Equals(18))
																			{
																				GlobalX.RandomItemSet18 =2;
																			}else
																				if(QNumber.Equals(19))
																				{
																					GlobalX.RandomItemSet19 =2;
																				}else
																					if(QNumber.Equals(20))
																					{
																						GlobalX.RandomItemSet20 =2;
																					}else
																						if(QNumber.Equals(21))
																						{
																							GlobalX.RandomItemSet21 =2;
																						}else
																							if(QNumber.Equals(22))
																							{
																								GlobalX.RandomItemSet22 =2;
																							}else
																								if(QNumber.Equals(23))
																								{
																									GlobalX.RandomItemSet23 =2;
																								}else
																									if(QNumber.Equals(24))
																									{
																										GlobalX.RandomItemSet24 =2;
																									}else
																										if(QNumber.Equals(25))
																										{
																											GlobalX.RandomItemSet25 =2;
																										}else
																											if(QNumber.Equals(26))
																											{
																												GlobalX.RandomItemSet26 =2;
																											}else
																												if(QNumber.Equals(27))
																												{
																													GlobalX.RandomItemSet27 =2;
																												}else
																													if(QNumber.Equals(28))
																													{
																														GlobalX.RandomItemSet28 =2;
																													}else
																														if(QNumber.Equals(29))
																														{
																															GlobalX.RandomItemSet29 =2;
																														}else
																															if(QNumber.Equals(30))
																															{
																																GlobalX.RandomItemSet30 =2;
																															}else
																																if(QNumber.Equals(31))
																																{
																																	GlobalX.RandomItemSet31 =2;
																																}else
																																	if(QNumber.Equals(32))
																																	{
																																		GlobalX.RandomItemSet32 =2;
																																	}else
																																		if(QNumber.Equals(33))
																																		{
																																			GlobalX.RandomItemSet33 =2;
																																		}else
																																			if(QNumber.Equals(34))
																																			{
																																				GlobalX.RandomItemSet34 =2;
																																			}	
																																				else
																																					if(QNumber.Equals(35))
																																					{
																																						GlobalX.RandomItemSet35 =2;
																																					}else
																																						if(QNumber.Equals(36))
																																						{
																																							GlobalX.RandomItemSet36 =2;
																																						}else
																																							if(QNumber.Equals(37))
																																							{
																																								GlobalX.RandomItemSet37 =2;
																																							}else
																																								if(QNumber.Equals(38))
																																								{
																																									GlobalX.RandomItemSet38 =2;
																																								}else
																																									if(QNumber.Equals(39))
																																									{
																																										GlobalX.RandomItemSet39 =2;
																																									}else
																																										if(QNumber.Equals(40))
																																										{
																																											GlobalX.RandomItemSet40 =2;
																																										}
																																											else
																																												if(QNumber.Equals(41))
																																												{
																																													GlobalX.RandomItemSet41 =2;
																																												}else
																																													if(QNumber.Equals(42))
																																													{
																																														GlobalX.RandomItemSet42 =2;
																																													}else
																																														if(QNumber.Equals(43))
																																														{
																																															GlobalX.RandomItemSet43 =2;
																																														}else
																																															if(QNumber.Equals(44))
																																															{
																																																GlobalX.RandomItemSet44 =2;
																																															}else
																																																if(QNumber.Equals(45))
																																																{
																																																	GlobalX.RandomItemSet45 =2;
																																																}else
																																																	if(QNumber.Equals(46))
																																																	{
																																																		GlobalX.RandomItemSet46 =2;
																																																	}else
																																																		if(QNumber.Equals(47))
																																																		{
																																																			GlobalX.RandomItemSet47 =2;
																																																		}else
																																																			if(QNumber.Equals(48))
																																																			{
																																																				GlobalX.RandomItemSet48 =2;
																																																			}else
																																																				if(QNumber.Equals(49))
																																																				{
																																																					GlobalX.RandomItemSet49 =2;
																																																				}else
																																																					if(QNumber.Equals(50))
																																																					{
																																																						GlobalX.RandomItemSet50 =2;
																																																						AtEnd = true;
																																																					}
		GlobalX.GameStage = 11;
	}

	//Right Ans
	void CorrectAns10()
	{
		// Records a correct answer as 1 in the slot for QNumber in a 10-question round, with
		// question 10 ending the round.
		if(QNumber.Equals(1))
		{
			GlobalX.RandomItemSet01 =1;
		}else
			if(QNumber.Equals(2))
			{
				GlobalX.RandomItemSet02 =1;
			}else
				if(QNumber.Equals(3))
				{
					GlobalX.RandomItemSet03 =1;
				}else
					if(QNumber.Equals(4))
					{
						GlobalX.RandomItemSet04 =1;
					}else
						if(QNumber.Equals(5))
						{
							GlobalX.RandomItemSet05 =1;
						}else
							if(QNumber.Equals(6))
							{
								GlobalX.RandomItemSet06 =1;
							}else
								if(QNumber.Equals(7))
								{
									GlobalX.RandomItemSet07 =1;
								}else
									if(QNumber.Equals(8))
									{
										GlobalX.RandomItemSet08 =1;
									}else
										if(QNumber.Equals(9))
										{
											GlobalX.RandomItemSet09 =1;
										}else
											if(QNumber.Equals(10))
											{
												GlobalX.RandomItemSet10 =1;
												AtEnd = true;
											}
		GlobalX.GameStage = 11;
	}
	/// <summary>
	/// Records a correct answer as 1 for a 25-question round, with question 25 setting AtEnd.
	/// </summary>
	void CorrectAns25()
	{
		if(QNumber.Equals(1))
		{
			GlobalX.RandomItemSet01 =1;
		}else
			if(QNumber.Equals(2))
			{
				GlobalX.RandomItemSet02 =1;
			}else
				if(QNumber.Equals(3))
				{
					GlobalX.RandomItemSet03 =1;
				}else
					if(QNumber.Equals(4))
					{
						GlobalX.RandomItemSet04 =1;
					}else
						if(QNumber.Equals(5))
						{
							GlobalX.RandomItemSet05 =1;
						}else
							if(QNumber.Equals(6))
							{
								GlobalX.RandomItemSet06 =1;
							}else
								if(QNumber.Equals(7))
								{
									GlobalX.RandomItemSet07 =1;
								}else
									if(QNumber.Equals(8))
									{
										GlobalX.RandomItemSet08 =1;
									}else
										if(QNumber.Equals(9))
										{
											GlobalX.RandomItemSet09 =1;
										}else
											if(QNumber.Equals(10))
											{
												GlobalX.RandomItemSet10 =1;
											}else	
												if(QNumber.Equals(11))
												{
													GlobalX.RandomItemSet11 =1;
												}else
													if(QNumber.Equals(12))
													{
														GlobalX.RandomItemSet12 =1;
													}else
														if(QNumber.Equals(13))
														{
															GlobalX.RandomItemSet13 =1;
														}else
															if(QNumber.Equals(14))
															{
																GlobalX.RandomItemSet14 =1;
															}else
																if(QNumber.Equals(15))
																{
																	GlobalX.RandomItemSet15 =1;
																}else
																	if(QNumber.Equals(16))
																	{
																		GlobalX.RandomItemSet16 =1;
																	}else
																		if(QNumber.Equals(17))
																		{
																			GlobalX.RandomItemSet17 =1;
																		}else
																			if(QNumber.Equals(18))
																			{
																				GlobalX.RandomItemSet18 =1;
																			}else
																				if(QNumber.Equals(19))
																				{
																					GlobalX.RandomItemSet19 =1;
																				}else
																					if(QNumber.Equals(20))
																					{
																						GlobalX.RandomItemSet20 =1;
																					}else
																						if(QNumber.Equals(21))
																						{
																							GlobalX.RandomItemSet21 =1;
																						}else
																							if(QNumber.Equals(22))
																							{
																								GlobalX.RandomItemSet22 =1;
																							}else
																								if(QNumber.Equals(23))
																								{
																									GlobalX.RandomItemSet23 =1;
																								}else
																									if(QNumber.Equals(24))
																									{
																										GlobalX.RandomItemSet24 =1;
																									}else
																										if(QNumber.Equals(25))
																										{
																											GlobalX.RandomItemSet25 =1;
																											AtEnd = true;
																										}
		GlobalX.GameStage = 11;
	}
	/// <summary>
	/// Records a correct answer as 1 for a 50-question round, and for any longer setting, with
	/// question 50 setting AtEnd.
	/// </summary>
	void CorrectAns50()
	{
		if(QNumber.Equals(1))
		{
			GlobalX.RandomItemSet01 =1;
		}else
			if(QNumber.Equals(2))
			{
				GlobalX.RandomItemSet02 =1;
			}else
				if(QNumber.Equals(3))
				{
					GlobalX.RandomItemSet03 =1;
				}else
					if(QNumber.Equals(4))
					{
						GlobalX.RandomItemSet04 =1;
					}else
						if(QNumber.Equals(5))
						{
							GlobalX.RandomItemSet05 =1;
						}else
							if(QNumber.Equals(6))
							{
								GlobalX.RandomItemSet06 =1;
							}else
								if(QNumber.Equals(7))
								{
									GlobalX.RandomItemSet07 =1;
								}else
									if(QNumber.Equals(8))
									{
										GlobalX.RandomItemSet08 =1;
									}else
										if(QNumber.Equals(9))
										{
											GlobalX.RandomItemSet09 =1;
										}else
											if(QNumber.Equals(10))
											{
												GlobalX.RandomItemSet10 =1;
											}else	
												if(QNumber.Equals(11))
												{
													GlobalX.RandomItemSet11 =1;
												}else
													if(QNumber.Equals(12))
													{
														GlobalX.RandomItemSet12 =1;
													}else
														if(QNumber.Equals(13))
														{
															GlobalX.RandomItemSet13 =1;
														}else
															if(QNumber.Equals(14))
															{
																GlobalX.RandomItemSet14 =1;
															}else
																if(QNumber.Equals(15))
																{
																	GlobalX.RandomItemSet15 =1;
																}else
																	if(QNumber.Equals(16))
																	{
																		GlobalX.RandomItemSet16 =1;
																	}else
																		if(QNumber.Equals(17))
																		{
																			GlobalX.RandomItemSet17 =1;
																		}else
																			if(QNumber.Equals(18))
																			{
																				GlobalX.RandomItemSet18 =1;
																			}else
																				if(QNumber.Equals(19))
																				{
																					GlobalX.RandomItemSet19 =1;
																				}else
																					if(QNumber.Equals(20))
																					{
																						GlobalX.RandomItemSet20 =1;
																					}else
																						if(QNumber.Equals(21))
																						{
																							GlobalX.RandomItemSet21 =1;
																						}else
																							if(QNumber.Equals(22))
																							{
																								GlobalX.RandomItemSet22 =1;
																							}else
																								if(QNumber.Equals(23))
																								{
																									GlobalX.RandomItemSet23 =1;
																								}else
																									if(QNumber.Equals(24))
																									{
																										GlobalX.RandomItemSet24 =1;
																									}else
																										if(QNumber.Equals(25))
																										{
																											GlobalX.RandomItemSet25 =1;
																										}else
																											if(QNumber.Equals(26))
																											{
																												GlobalX.RandomItemSet26 =1;
																											}else
																												if(QNumber.Equals(27))
																												{
																													GlobalX.RandomItemSet27 =1;
																												}else
																													if(QNumber.Equals(28))
																													{
																														GlobalX.RandomItemSet28 =1;
																													}else
																														if(QNumber.Equals(29))
																														{
																															GlobalX.RandomItemSet29 =1;
																														}else
																															if(QNumber.Equals(30))
																															{
																																GlobalX.RandomItemSet30 =1;
																															}else
																																if(QNumber.Equals(31))
																																{
																																	GlobalX.RandomItemSet31 =1;
																																}else
																																	if(QNumber.Equals(32))
																																	{
																																		GlobalX.RandomItemSet32 =1;
																																	}else
																																		if(QNumber.Equals(33))
																																		{
																																			GlobalX.RandomItemSet33 =1;
																																		}else
																																			if(QNumber.Equals(34))
																																			{
																																				GlobalX.RandomItemSet34 =1;
																																			}	
																																				else
																																					if(QNumber.Equals(35))
																																					{
																																						GlobalX.RandomItemSet35 =1;
																																					}else
																																						if(QNumber.Equals(36))
																																						{
																																							GlobalX.RandomItemSet36 =1;
																																						}else
																																							if(QNumber.Equals(37))
																																							{
																																								GlobalX.RandomItemSet37 =1;
																																							}else
																																								if(QNumber.Equals(38))
																																								{
																																									GlobalX.RandomItemSet38 =1;
																																								}else
																																									if(QNumber.Equals(39))
																																									{
																																										GlobalX.RandomItemSet39 =1;
																																									}else
																																										if(QNumber.Equals(40))
																																										{
																																											GlobalX.RandomItemSet40 =1;
																																										}
																																											else
																																												if(QNumber.Equals(41))
																																												{
																																													GlobalX.RandomItemSet41 =1;
																																												}else
																																													if(QNumber.Equals(42))
																																													{
																																														GlobalX.RandomItemSet42 =1;
																																													}else
																																														if(QNumber.Equals(43))
																																														{
																																															GlobalX.RandomItemSet43 =1;
																																														}else
																																															if(QNumber.Equals(44))
																																															{
																																																GlobalX.RandomItemSet44 =1;
																																															}else
																																																if(QNumber.Equals(45))
																																																{
																																																	GlobalX.RandomItemSet45 =1;
																																																}else
																																																	if(QNumber.Equals(46))
																																																	{
																																																		GlobalX.RandomItemSet46 =1;
																																																	}else
																																																		if(QNumber.Equals(47))
																																																		{
																																																			GlobalX.RandomItemSet47 =1;
																																																		}else
																																																			if(QNumber.Equals(48))
																																																			{
																																																				GlobalX.RandomItemSet48 =1;
																																																			}else
																																																				if(QNumber.Equals(49))
																																																				{
																																																					GlobalX.RandomItemSet49 =1;
																																																				}else
																																																					if(QNumber.Equals(50))
																																																					{
																																																						GlobalX.RandomItemSet50 =1;
																																																						AtEnd = true;
																																																					}
		GlobalX.GameStage = 11;
	}
	/// <summary>
	/// The four button handlers set ButtonPressed to 1 to 4. Stage 10 reads it on its next frame
	/// and compares it with CorrectButtonIs.
	/// </summary>
	public void Button01Pressed()
	{ButtonPressed =1;}
	public void Button02Pressed()
	{ButtonPressed =2;}
	public void Button03Pressed()
	{ButtonPressed =3;}
	public void Button04Pressed()
	{ButtonPressed =4;}
	///Conditional Stuff
	void SetIncorrectAnswers()
	{
		// Chooses the distractor set by the size of the answer. For a non-negative NumberAns, this
		// keeps every wrong answer at 0 or above: 0 gets only additions, 1 subtracts at most 1, 2
		// to 10 subtract at most 2, and above 10 subtracts at most 10.
		if(NumberAns.Equals(0))
		{SetZero();}else
			if(NumberAns.Equals(1))
			{SetOne();}else
				if(NumberAns>10)
				{Above10();}else
				{SetRest();}
	}
	//Conditionals
	void Above10()
	{
		// For answers above 10, each RandX03 value picks an arrangement of offsets, mostly ±1 and
		// ±10, some with +2 to +4. RandX03 0 takes the final else.
		if(RandX03.Equals(1))
		{
			// For example, NumberAns 24 with RandX03 1 gives 34, 25, 14 and 23. If button 3 is
			// correct, the buttons show 34, 25, 24 and 23.
			Incorrect01 = NumberAns + 10;
			Incorrect02 = NumberAns + 1;
			Incorrect03 = NumberAns - 10;
			Incorrect04 = NumberAns - 1;
		}else
			if(RandX03.Equals(2))
			{
				Incorrect01 = NumberAns - 1;
				Incorrect02 = NumberAns - 10;
				Incorrect03 = NumberAns + 1;
				Incorrect04 = NumberAns + 10;
			}else
				if(RandX03.Equals(3))
				{
					Incorrect01 = NumberAns + 1;
					Incorrect02 = NumberAns - 10;
					Incorrect03 = NumberAns - 1;
					Incorrect04 = NumberAns + 10;
				}else
					if(RandX03.Equals(4))
					{
						Incorrect01 = NumberAns - 10;
						Incorrect02 = NumberAns - 1;
						Incorrect03 = NumberAns + 10;
						Incorrect04 = NumberAns + 1;
					}else
						if(RandX03.Equals(5))
						{
							Incorrect01 = NumberAns + 10;
							Incorrect02 = NumberAns + 1;
							Incorrect03 = NumberAns - 1;
							Incorrect04 = NumberAns - 10;
						}else
							if(RandX03.Equals(6))
							{
								Incorrect01 = NumberAns + 10;
								Incorrect02 = NumberAns + 1;
								Incorrect03 = NumberAns - 10;
								Incorrect04 = NumberAns + 2;
							}else
								if(RandX03.Equals(7))
								{
									Incorrect01 = NumberAns + 10;
									Incorrect02 = NumberAns + 2;
									Incorrect03 = NumberAns + 3;
									Incorrect04 = NumberAns + 4;
								}else
									if(RandX03.Equals(8))
									{
										Incorrect01 = NumberAns + 4;
										Incorrect02 = NumberAns + 3;
										Incorrect03 = NumberAns + 2;
										Incorrect04 = NumberAns + 10;
									}else
										if(RandX03.Equals(9))
										{
											Incorrect01 = NumberAns - 2;
											Incorrect02 = NumberAns + 3;
											Incorrect03 = NumberAns + 4;
											Incorrect04 = NumberAns + 10;
										}else
											if(RandX03.Equals(10))
											{
												Incorrect01 = NumberAns + 3;
												Incorrect02 = NumberAns + 4;
												Incorrect03 = NumberAns + 10;
												Incorrect04 = NumberAns + 2;
											}else
												if(RandX03.Equals(11))
												{
													Incorrect01 = NumberAns + 10;
													Incorrect02 = NumberAns + 1;
													Incorrect03 = NumberAns + 3;
													Incorrect04 = NumberAns - 10;
												}else
												{
													Incorrect01 = NumberAns + 10;
													Incorrect02 = NumberAns + 4;
													Incorrect03 = NumberAns + 3;
													Incorrect04 = NumberAns - 10;
												}

	}

	/// <summary>
	/// For answers 2 to 10, the offsets stay within -2 and +4, so no wrong answer drops below 0.
	/// For example, NumberAns 2 with RandX03 1 gives 3, 4, 1 and 0.
	/// </summary>
	void SetRest()
	{
		if(RandX03.Equals(1))
		{
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns - 1;
			Incorrect04 = NumberAns - 2;
		}else
			if(RandX03.Equals(2))
			{
				Incorrect01 = NumberAns - 2;
				Incorrect02 = NumberAns - 1;
				Incorrect03 = NumberAns + 2;
				Incorrect04 = NumberAns + 1;
			}else
				if(RandX03.Equals(3))
				{
					Incorrect01 = NumberAns + 2;
					Incorrect02 = NumberAns - 1;
					Incorrect03 = NumberAns - 2;
					Incorrect04 = NumberAns + 1;
				}else
					if(RandX03.Equals(4))
					{
						Incorrect01 = NumberAns - 1;
						Incorrect02 = NumberAns - 2;
						Incorrect03 = NumberAns + 1;
						Incorrect04 = NumberAns + 2;
					}else
						if(RandX03.Equals(5))
						{
							Incorrect01 = NumberAns + 1;
							Incorrect02 = NumberAns + 2;
							Incorrect03 = NumberAns - 2;
							Incorrect04 = NumberAns - 1;
						}else
							if(RandX03.Equals(6))
							{
								Incorrect01 = NumberAns + 1;
								Incorrect02 = NumberAns + 4;
								Incorrect03 = NumberAns - 1;
								Incorrect04 = NumberAns + 2;
							}else
								if(RandX03.Equals(7))
								{
									Incorrect01 = NumberAns + 1;
									Incorrect02 = NumberAns + 2;
									Incorrect03 = NumberAns + 3;
									Incorrect04 = NumberAns + 4;
								}else
									if(RandX03.Equals(8))
									{
										Incorrect01 = NumberAns + 4;
										Incorrect02 = NumberAns + 3;
										Incorrect03 = NumberAns + 2;
										Incorrect04 = NumberAns + 1;
									}else
										if(RandX03.Equals(9))
										{
											Incorrect01 = NumberAns - 2;
											Incorrect02 = NumberAns + 3;
											Incorrect03 = NumberAns + 4;
											Incorrect04 = NumberAns + 1;
										}else
											if(RandX03.Equals(10))
											{
												Incorrect01 = NumberAns + 3;
												Incorrect02 = NumberAns + 4;
												Incorrect03 = NumberAns + 1;
												Incorrect04 = NumberAns + 2;
											}else
												if(RandX03.Equals(11))
												{
													Incorrect01 = NumberAns + 1;
													Incorrect02 = NumberAns + 2;
													Incorrect03 = NumberAns + 3;
													Incorrect04 = NumberAns - 1;
												}else
												{
													Incorrect01 = NumberAns + 1;
													Incorrect02 = NumberAns + 4;
													Incorrect03 = NumberAns + 3;
													Incorrect04 = NumberAns - 2;
												}
									// The stage set here matches the one game stage 7 sets right
									// after this method returns.
									GlobalX.GameStage=8;	
	}
	/// <summary>
	/// For an answer of 1, only -1 may be subtracted, giving 0. The other offsets are +1 to +3, so
	/// answer 1 with RandX03 1 gives 2, 3, 4 and 0.
	/// </summary>
	void SetOne()
	{
		if(RandX03.Equals(1))
		{
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns - 1;
		}else
			if(RandX03.Equals(2))
			{
				Incorrect01 = NumberAns - 1;
				Incorrect02 = NumberAns + 3;
				Incorrect03 = NumberAns + 2;
				Incorrect04 = NumberAns + 1;
			}else
				if(RandX03.Equals(3))
				{
					Incorrect01 = NumberAns + 2;
					Incorrect02 = NumberAns + 3;
					Incorrect03 = NumberAns + 1;
					Incorrect04 = NumberAns - 1;
				}else
					if(RandX03.Equals(4))
					{
						Incorrect01 = NumberAns + 3;
						Incorrect02 = NumberAns - 1;
						Incorrect03 = NumberAns + 1;
						Incorrect04 = NumberAns + 2;
					}else
						if(RandX03.Equals(5))
						{
							Incorrect01 = NumberAns + 1;
							Incorrect02 = NumberAns + 2;
							Incorrect03 = NumberAns + 3;
							Incorrect04 = NumberAns - 1;
						}else
							if(RandX03.Equals(6))
							{
								Incorrect01 = NumberAns + 1;
								Incorrect02 = NumberAns - 1;
								Incorrect03 = NumberAns + 3;
								Incorrect04 = NumberAns + 2;
							}else
								if(RandX03.Equals(7))
								{
									Incorrect01 = NumberAns + 1;
									Incorrect02 = NumberAns + 2;
									Incorrect03 = NumberAns + 3;
									Incorrect04 = NumberAns - 1;
								}else
									if(RandX03.Equals(8))
									{
										Incorrect01 = NumberAns - 1;
										Incorrect02 = NumberAns + 3;
										Incorrect03 = NumberAns + 2;
										Incorrect04 = NumberAns + 1;
									}else
										if(RandX03.Equals(9))
										{
											Incorrect01 = NumberAns + 2;
											Incorrect02 = NumberAns + 3;
											Incorrect03 = NumberAns - 1;
											Incorrect04 = NumberAns + 1;
										}else
											if(RandX03.Equals(10))
											{
												Incorrect01 = NumberAns + 3;
												Incorrect02 = NumberAns - 1;
												Incorrect03 = NumberAns + 1;
												Incorrect04 = NumberAns + 2;
											}else
												if(RandX03.Equals(11))
												{
													Incorrect01 = NumberAns + 1;
													Incorrect02 = NumberAns + 2;
													Incorrect03 = NumberAns + 3;
													Incorrect04 = NumberAns - 1;
												}else
												{
													Incorrect01 = NumberAns + 1;
													Incorrect02 = NumberAns - 1;
													Incorrect03 = NumberAns + 3;
													Incorrect04 = NumberAns + 2;
												}
									GlobalX.GameStage=8;	
	}
	void SetZero()
	{
		
		// For an answer of 0, every offset is positive: each pattern arranges +1 to +4, so the
		// wrong answers are always 1, 2, 3 and 4 in some order.
		if(RandX03.Equals(1))
		{
				Incorrect01 = NumberAns + 1;
				Incorrect02 = NumberAns + 2;
				Incorrect03 = NumberAns + 3;
				Incorrect04 = NumberAns + 4;
		}else
			if(RandX03.Equals(2))
			{
				Incorrect01 = NumberAns + 4;
				Incorrect02 = NumberAns + 3;
				Incorrect03 = NumberAns + 2;
				Incorrect04 = NumberAns + 1;
			}else
				if(RandX03.Equals(3))
				{
					Incorrect01 = NumberAns + 2;
					Incorrect02 = NumberAns + 3;
					Incorrect03 = NumberAns + 4;
					Incorrect04 = NumberAns + 1;
				}else
					if(RandX03.Equals(4))
					{
						Incorrect01 = NumberAns + 3;
						Incorrect02 = NumberAns + 4;
						Incorrect03 = NumberAns + 1;
						Incorrect04 = NumberAns + 2;
					}else
						if(RandX03.Equals(5))
						{
							Incorrect01 = NumberAns + 1;
							Incorrect02 = NumberAns + 2;
							Incorrect03 = NumberAns + 3;
							Incorrect04 = NumberAns + 4;
						}else
							if(RandX03.Equals(6))
							{
								Incorrect01 = NumberAns + 1;
								Incorrect02 = NumberAns + 4;
								Incorrect03 = NumberAns + 3;
								Incorrect04 = NumberAns + 2;
							}else
								if(RandX03.Equals(7))
								{
									Incorrect01 = NumberAns + 1;
									Incorrect02 = NumberAns + 2;
									Incorrect03 = NumberAns + 3;
									Incorrect04 = NumberAns + 4;
								}else
									if(RandX03.Equals(8))
									{
										Incorrect01 = NumberAns + 4;
										Incorrect02 = NumberAns + 3;
										Incorrect03 = NumberAns + 2;
										Incorrect04 = NumberAns + 1;
									}else
										if(RandX03.Equals(9))
										{
											Incorrect01 = NumberAns + 2;
											Incorrect02 = NumberAns + 3;
											Incorrect03 = NumberAns + 4;
											Incorrect04 = NumberAns + 1;
										}else
											if(RandX03.Equals(10))
											{
												Incorrect01 = NumberAns + 3;
												Incorrect02 = NumberAns + 4;
												Incorrect03 = NumberAns + 1;
												Incorrect04 = NumberAns + 2;
											}else
												if(RandX03.Equals(11))
												{
													Incorrect01 = NumberAns + 1;
													Incorrect02 = NumberAns + 2;
													Incorrect03 = NumberAns + 3;
													Incorrect04 = NumberAns + 4;
												}else
												{
													Incorrect01 = NumberAns + 1;
													Incorrect02 = NumberAns + 4;
													Incorrect03 = NumberAns + 3;
													Incorrect04 = NumberAns + 2;
												}

								GlobalX.GameStage=8;	
}

	void ClearCheckpoints()
	{
		// All fifty per-question result slots are zeroed before the first question.
		GlobalX.RandomItemSet01 =0;
		GlobalX.RandomItemSet02 =0;
		GlobalX.RandomItemSet03 =0;
		GlobalX.RandomItemSet04 =0;
		GlobalX.RandomItemSet05 =0;
		GlobalX.RandomItemSet06 =0;
		GlobalX.RandomItemSet07 =0;
		GlobalX.RandomItemSet08 =0;
		GlobalX.RandomItemSet09 =0;
		GlobalX.RandomItemSet10 =0;
		GlobalX.RandomItemSet11 =0;
		GlobalX.RandomItemSet12 =0;
		GlobalX.RandomItemSet13 =0;
		GlobalX.RandomItemSet14 =0;
		GlobalX.RandomItemSet15 =0;
		GlobalX.RandomItemSet16 =0;
		GlobalX.RandomItemSet17 =0;
		GlobalX.RandomItemSet18 =0;
		GlobalX.RandomItemSet19 =0;
		GlobalX.RandomItemSet20 =0;
		GlobalX.RandomItemSet11 =0;
		GlobalX.RandomItemSet12 =0;
		GlobalX.RandomItemSet13 =0;
		GlobalX.RandomItemSet14 =0;
		GlobalX.RandomItemSet15 =0;
		GlobalX.RandomItemSet16 =0;
		GlobalX.RandomItemSet17 =0;
		GlobalX.RandomItemSet18 =0;
		GlobalX.RandomItemSet19 =0;
		GlobalX.RandomItemSet20 =0;
		GlobalX.RandomItemSet21 =0;
		GlobalX.RandomItemSet22 =0;
		GlobalX.RandomItemSet23 =0;
		GlobalX.RandomItemSet24 =0;
		GlobalX.RandomItemSet25 =0;
		GlobalX.RandomItemSet26 =0;
		GlobalX.RandomItemSet27 =0;
		GlobalX.RandomItemSet28 =0;
		GlobalX.RandomItemSet29 =0;
		GlobalX.RandomItemSet30 =0;
		GlobalX.RandomItemSet31 =0;
		GlobalX.RandomItemSet32 =0;
		GlobalX.RandomItemSet33 =0;
		GlobalX.RandomItemSet34 =0;
		GlobalX.RandomItemSet35 =0;
		GlobalX.RandomItemSet36 =0;
		GlobalX.RandomItemSet37 =0;
		GlobalX.RandomItemSet38 =0;
		GlobalX.RandomItemSet39 =0;
		GlobalX.RandomItemSet40 =0;
		GlobalX.RandomItemSet41 =0;
		GlobalX.RandomItemSet42 =0;
		GlobalX.RandomItemSet43 =0;
		GlobalX.RandomItemSet44 =0;
		GlobalX.RandomItemSet45 =0;
		GlobalX.RandomItemSet46 =0;
		GlobalX.RandomItemSet47 =0;
		GlobalX.RandomItemSet48 =0;
		GlobalX.RandomItemSet49 =0;
		GlobalX.RandomItemSet50 =0;
		// Setting stage 1 moves the intro on, so the caller in stage 0 runs only once.
		GlobalX.GameStage=1;
	}
	/// <summary>
	/// Exit the scene
	/// </summary>
	public void ExitToMenu()
	{GlobalX.GameCorrect = 0;
		// Leaves the round without scoring: the shared counters and progress are cleared, and no
		// stars are added because setEndStuff is not called. The menu scene is chosen by
		// GlobalX.AreaNumber 1 to 5, with "MainMenus" for any other area.
		GlobalX.GameIncorrect=0;
		GlobalX.GameStage = 0;
		GlobalX.PlayerCheckpoint= -1;
		GlobalX.Item002 = 0;
		GlobalX.Item003 = 0;
		GlobalX.Item004 = 0;
		GlobalX.SteeredCheckpoint = 0;
		GlobalX.Item012 = 0;
		GlobalX.Item013 = 0;
		if(GlobalX.AreaNumber.Equals(1))
		{SceneManager.LoadScene("MainMenus");}else
			if(GlobalX.AreaNumber.Equals(2))
			{SceneManager.LoadScene("MainMenus02");}else
				if(GlobalX.AreaNumber.Equals(3))
				{SceneManager.LoadScene("MainMenus03");}else
					if(GlobalX.AreaNumber.Equals(4))
					{SceneManager.LoadScene("MainMenus04");}else
						if(GlobalX.AreaNumber.Equals(5))
						{SceneManager.LoadScene("MainMenus05");}else
						{SceneManager.LoadScene("MainMenus");}
		}

	/// <summary>
	/// Shows the pause menu, hides the pause button and the question canvas, and stops the clock.
	/// Update's stage machine is skipped while IsPaused is true.
	/// </summary>
	public void PauseButtonClicked()
	{
		CanvasPaused.enabled = true;
		CanvasPauseMe.enabled = false;
		CanvasPlaying.enabled = false;
		GlobalX.IsPaused = true;
		IsTiming = false;
	}
	public void ResumeGame()
	{
		GlobalX.IsPaused = false;
		CanvasPaused.enabled = false;
		CanvasPauseMe.enabled = true;
		// Through stage 4, no question is on screen, so the clock stays off. Later stages restart
		// it and show the normal question canvas; for a division question, stage 10 swaps in the
		// divide canvas on the next frame.
		if(GlobalX.GameStage <=4)
		{
			//Nothing
		}else
		{
			IsTiming = true;
			CanvasPlaying.enabled = true;
		}
		
	}

}//End Class
//**************************
