/*
 * Shows the first canvas for six seconds, then swaps to the second, and after twelve seconds loads
 * the next scene once GlobalX.InitalLoadEnded is true. Start seeds GlobalX limits and flags and
 * clears that flag, so the scene change waits until something else sets it.
 */
using UnityEngine;

public class GameStartControl : MonoBehaviour {
	private float TimerX;
	public Canvas Canvas01;
	public Canvas Canvas02;
	public string Version;
	public string BuildType;
	public bool IsTesting;
	public UnityEngine.UI.Text InfoText;

	void Start () {
		Canvas01=Canvas01.GetComponent<Canvas>();
		Canvas02=Canvas02.GetComponent<Canvas>();

		// Convert.ToInt16 throws if BuildType is not a whole number within the Int16 range.
		GlobalX.SystemReleaseType=System.Convert.ToInt16(BuildType);

		GlobalX.MaxAreas = 1;
		GlobalX.MaxPuppies =19;
		GlobalX.MaxMusic = 12;

		GlobalX.IsLoading=true;
		GlobalX.InitalLoadEnded=false;

		InfoText.text=Version;

		GlobalX.IsInTesting=IsTesting;

		Canvas01.enabled = true;
		Canvas02.enabled = false;
	}

	void Update () {
		TimerX += Time.deltaTime;
		if (TimerX > 6f)
		{
			Canvas01.enabled = false;
			Canvas02.enabled = true;

			//*** Load Scene
			if (TimerX > 12f)
			{
				if (GlobalX.InitalLoadEnded.Equals( true))
				{
					GlobalX.PuppyUnlocked01=true;
					GlobalX.MusicUnlocked01=true;

					if (GlobalX.HasSetGraphics.Equals(true))
						UnityEngine.SceneManagement.SceneManager.LoadScene("CenterStar");
					else
						UnityEngine.SceneManagement.SceneManager.LoadScene("Resolution");
				}
			}
		}
	}
}
