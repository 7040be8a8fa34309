/*
 * Fades two images in from fully transparent after a one-second delay, showing a startup message,
 * and loads Splash2 once four seconds have passed.
 */
using UnityEngine;

public class GameStartControl2 : MonoBehaviour {
	public UnityEngine.UI.Image FadeInImg01;
	public UnityEngine.UI.Image FadeInImg02;
	public UnityEngine.UI.Text StartText;
	private float MyAlpha;
	private float TimerXi;
	
	void Start () {
		FadeInImg01=FadeInImg01.GetComponent<UnityEngine.UI.Image>();
		FadeInImg02=FadeInImg02.GetComponent<UnityEngine.UI.Image>();
		StartText=StartText.GetComponent<UnityEngine.UI.Text>();
		StartText.text=string.Empty;
		MyAlpha=0f;	
		FadeInImg01.color=new Color32 (255,255,255,0);
		FadeInImg02.color=new Color32 (255,255,255,0);
	}

	void Update () {
		TimerXi += Time.deltaTime;
		if (TimerXi > 1f)
		{
			if (MyAlpha <= .9f)
			{
				// Alpha rises by 0.01 each frame rather than each second, so the fade's length
				// follows the frame rate; from 0 it stops near 0.91 after about 91 frames.
				MyAlpha=MyAlpha + .01f;
				FadeInImg01.color = new Color( 1, 1, 1, MyAlpha);
				FadeInImg02.color = new Color( 1, 1, 1, MyAlpha);
				StartText.text="Starting up...";
			}

			if (TimerXi > 4f)
			{
				UnityEngine.SceneManagement.SceneManager.LoadScene("Splash2");
			}
		}
	}
}
