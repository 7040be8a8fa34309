/*
 * Drives a graphics quality screen. Six buttons select quality levels 0 to 5, the button of the
 * active level is disabled, and a three-second cooldown blocks further changes while a notice
 * shows. LoadMainMenu stores the level in GlobalX, saves it to PlayerPrefs except on release type
 * 16, and loads CenterStar. Escape loads the same scene without storing anything.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ResolutionCanger : MonoBehaviour
{
	public Button ButtonVeryLow;
	public Button ButtonLow;
	public Button ButtonSimple;
	public Button ButtonGood;
	public Button ButtonGreat;
	public Button ButtonMaximum;
	public Text SettingIt;
	public Canvas CanMain;
	public Canvas CanLoading;
	private float TimerX;
	private int level;
	private bool IsChanging;

	void Start()
	{
		SettingIt = SettingIt.GetComponent<Text> ();
		ButtonVeryLow = ButtonVeryLow.GetComponent<Button> ();
		ButtonLow = ButtonLow.GetComponent<Button> ();
		ButtonSimple = ButtonSimple.GetComponent<Button> ();
		ButtonGood = ButtonGood.GetComponent<Button> ();
		ButtonGreat = ButtonGreat.GetComponent<Button> ();
		ButtonMaximum = ButtonMaximum.GetComponent<Button> ();
		CanMain = CanMain.GetComponent<Canvas> ();
		CanLoading = CanLoading.GetComponent<Canvas> ();
		CanMain.enabled = true;
		CanLoading.enabled = false;
		SettingIt.text = "";
		// Reads the level already active so the matching button starts disabled.
		level = QualitySettings.GetQualityLevel();
		updateButtons();
	}

	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			SceneManager.LoadScene ("CenterStar");
		}

		if (IsChanging.Equals (true)) 
		{
			SettingIt.text = "Applying Settings please wait...";
			TimerX += Time.deltaTime;
			// The cooldown starts when BResolutions applies a level. After more than 3 seconds of
			// accumulated frame time, the notice clears and changes are accepted again.
			if (TimerX > 3f) 
			{
				SettingIt.text = "";
				IsChanging = false;
				TimerX = 0f;
			} 
			else 
			{
				//our time is not through yet
			}

		} 
		else 
		{
			// do nothing we are not changing
		}
	}

	void updateButtons()
	{
		ButtonVeryLow.interactable = true;;
		ButtonLow.interactable = true;;
		ButtonSimple.interactable = true;;
		ButtonGood.interactable = true;;
		ButtonGreat.interactable = true;;
		ButtonMaximum.interactable = true;;

		// Levels outside 0 to 5 leave every button enabled.
		if(level.Equals(0))
			ButtonVeryLow.interactable = false;
		if(level.Equals(1))
			ButtonLow.interactable = false;
		if(level.Equals(2))
			ButtonSimple.interactable = false;
		if(level.Equals(3))
			ButtonGood.interactable = false;
		if(level.Equals(4))
			ButtonGreat.interactable = false;
		if(level.Equals(5))
			ButtonMaximum.interactable = false;
	}

	public void BResolutions(int ButtonNumber)
	{
		if (IsChanging.Equals (true)) 
		{
			// dont do it if we are still changing 
		} 
		else 
		{
			// ButtonNumber is used directly as the quality level index, so button wiring must pass
			// 0 to 5 in the order updateButtons expects.
			QualitySettings.SetQualityLevel (ButtonNumber);
			level = ButtonNumber;
			IsChanging = true;
			updateButtons ();
		}
	}

	public void LoadMainMenu()
	{
		GlobalX.MyGraphicsLevel = level;
		GlobalX.HasSetGraphics = true;

		if (GlobalX.SystemReleaseType.Equals (13)) 
		{
		}

		if (GlobalX.SystemReleaseType.Equals (14)) 
		{
		}

		if (GlobalX.SystemReleaseType.Equals (15)) 
		{
		}

		// Only this check has an else, so PlayerPrefs are written for every release type except
		// 16; the blocks for 13 to 15 do nothing.
		if (GlobalX.SystemReleaseType.Equals (16)) 
		{
		} 
		else 
		{
			// HasSetGraphics was set true just above, so this stores 1.
			if (GlobalX.HasSetGraphics.Equals (true)) {
				PlayerPrefs.SetInt ("HasSetGraphics", 1);
			} else {
				PlayerPrefs.SetInt ("HasSetGraphics", 0);
			}

			PlayerPrefs.SetInt ("MyGraphicsLevel", GlobalX.MyGraphicsLevel);
		}

		CanMain.enabled = false;
		CanLoading.enabled = true;

		SceneManager.LoadScene ("CenterStar");

	}

}
