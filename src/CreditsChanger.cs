/*
 * Shows six credit canvases one at a time, moving to the next after TimetoShow seconds and
 * wrapping from the sixth back to the first. Start shows the first page, and Update adds frame
 * time to TimerX and calls Changer whenever the page index moves. Escape or ExitButton loads the
 * CenterStar scene.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

public class CreditsChanger : MonoBehaviour {

	public Canvas Show01;
	public Canvas Show02;
	public Canvas Show03;
	public Canvas Show04;
	public Canvas Show05;
	public Canvas Show06;
	public Canvas Loading;

	private bool IsExiting;
	private long PageShowing;

	public float TimetoShow;
	private float TimerX;

	void Start () 
	{
		Show01 = Show01.GetComponent<Canvas> ();
		Show02 = Show02.GetComponent<Canvas> ();
		Show03 = Show03.GetComponent<Canvas> ();
		Show04 = Show04.GetComponent<Canvas> ();
		Show05 = Show05.GetComponent<Canvas> ();
		Show06 = Show06.GetComponent<Canvas> ();
		Loading = Loading.GetComponent<Canvas> ();

		IsExiting = false;
		PageShowing = 0;

		// Shows page 0 at once instead of waiting for the first interval.
		Changer ();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			SceneManager.LoadScene ("CenterStar");
		}

		if (IsExiting.Equals (false)) 
		{

			// TimerX counts seconds, so with TimetoShow at 3 and 60 frames per second, the page
			// changes about every 180 frames.
			TimerX += Time.deltaTime;

			if (TimerX >= TimetoShow) 
			{
				// Wrapping after index 5 keeps PageShowing within 0..5, the range Changer maps to
				// a canvas.
				if (PageShowing.Equals (5)) 
				{
					PageShowing = 0;
					TimerX = 0;
				}
				else 
				{
					PageShowing++;
					TimerX = 0;
				}

				Changer ();
			}
		}
	}

	public void ExitButton()
	{
		// Setting IsExiting stops Update from switching pages while Loading is shown.
		Show01.enabled = false;
		Show02.enabled = false;
		Show03.enabled = false;
		Show04.enabled = false;
		Show05.enabled = false;
		Show06.enabled = false;
		Loading.enabled = true;
		IsExiting = true;

		SceneManager.LoadScene ("CenterStar");
	}

	private void Changer()
	{
		// Every canvas, Loading included, is hidden first so only the selected page stays visible.
		Show01.enabled = false;
		Show02.enabled = false;
		Show03.enabled = false;
		Show04.enabled = false;
		Show05.enabled = false;
		Show06.enabled = false;
		Loading.enabled = false;

		if (PageShowing.Equals (0)) 
		{
			Show01.enabled = true;
		}
		else if (PageShowing.Equals (1)) 
		{
			Show02.enabled = true;
		}
		else if (PageShowing.Equals (2)) 
		{
			Show03.enabled = true;
		}
		else if (PageShowing.Equals (3)) 
		{
			Show04.enabled = true;
		}
		else if (PageShowing.Equals (4)) 
		{
			Show05.enabled = true;
		}
		else if (PageShowing.Equals (5)) 
		{
			Show06.enabled = true;
		}
	}
}
