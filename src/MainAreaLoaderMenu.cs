/*
 * Runs the main area-selection menu. Start applies unlock rules stored in GlobalX, and the public
 * button handlers swap to a loading canvas and load the chosen scene. Start works in a fixed
 * order: first the testing grant when GlobalX.IsInTesting is set, then it makes sure area 1 is
 * unlocked, then it unlocks one puppy for each of areas 2 to 5 that is open, and finally it hides
 * the quit button for certain release types. Area buttons write PresentMathStyle, PlayArea and
 * ReturnToArea into GlobalX for the next scene to read. A locked area's button ignores the press.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Runtime.Serialization.Formatters.Binary;

public class MainAreaLoaderMenu : MonoBehaviour
{

    public Canvas MainCanvas, Loading;
    public Button BQuit;
    public Image SQuit, SQuit2;
    public Text SQuitT;
    bool IsLoading = false;

    void Start()
    {
        // The testing grant has to run before the unlock checks below. With IsInTesting set, areas
        // 2 to 5 are already true by then, so puppies 16 to 19 all get unlocked in this same pass.
        if (GlobalX.IsInTesting.Equals(true))
        {
            GlobalX.MyGoldStars = 100;
            GlobalX.MyStarCoins = 100;

            GlobalX.AreaUnlocked01 = true;
            GlobalX.AreaUnlocked02 = true;
            GlobalX.AreaUnlocked03 = true;
            GlobalX.AreaUnlocked04 = true;
            GlobalX.AreaUnlocked05 = true;
        }
        else
        {

        }
        // Each of these references must be assigned in the Inspector. An unassigned one makes
        // GetComponent throw, which stops Start before the unlock and quit-button steps run.
        BQuit = BQuit.GetComponent<Button>();
        SQuit = SQuit.GetComponent<Image>();
        SQuitT = SQuitT.GetComponent<Text>();
        SQuit2 = SQuit2.GetComponent<Image>();

        //First Area is Always Unlocked No need for other double checks
        if (GlobalX.AreaUnlocked01.Equals(false))
        {
            GlobalX.AreaUnlocked01 = true;
            GlobalX.IsSaving = true;
        }
        else
        {
        }

        // These checks only set puppy flags to true, so running them on every visit never undoes
        // an unlock. If a puppy flag has been cleared while its area stayed open, the check grants
        // that puppy again.
        if (GlobalX.AreaUnlocked02.Equals(true))
        {
            GlobalX.PuppyUnlocked17 = true;
        }
        else
        {
        }
        
        if (GlobalX.AreaUnlocked03.Equals(true))
        {
            GlobalX.PuppyUnlocked19 = true;
        }
        else
        {
        }
        
        if (GlobalX.AreaUnlocked04.Equals(true))
        {
            GlobalX.PuppyUnlocked16 = true;
        }
        else
        {
        }
        if (GlobalX.AreaUnlocked05.Equals(true))
        {
            GlobalX.PuppyUnlocked18 = true;
        }
        else
        {
        }

        // The loading canvas starts hidden. Each navigation handler below turns off MainCanvas and
        // turns this on before calling LoadScene.
        MainCanvas = MainCanvas.GetComponent<Canvas>();
        Loading = Loading.GetComponent<Canvas>();
        Loading.enabled = false;

        // Eight release-type values (1, 9, 10 and 12 to 16) get identical handling. The Button
        // component stops responding to clicks, both images become invisible because their alpha
        // is 0, and the label text is cleared. Any other value, such as 0, keeps the quit button
        // working.
        if (GlobalX.SystemReleaseType.Equals(1L)) //Android
        {                
                BQuit.enabled = false;
                SQuit.color = new Color32(255, 255, 255, 000);
                SQuit2.color = new Color32(255, 255, 255, 000);
                SQuitT.text = string.Empty;
        }
        else if (GlobalX.SystemReleaseType.Equals(9L)) // WindowsMS
        {                
                BQuit.enabled = false;
                SQuit.color = new Color32(255, 255, 255, 000);
                SQuit2.color = new Color32(255, 255, 255, 000);
                SQuitT.text = string.Empty;
        }
        else if (GlobalX.SystemReleaseType.Equals(10L)) // AndroidMS
        {                
                BQuit.enabled = false;
                SQuit.color = new Color32(255, 255, 255, 000);
                SQuit2.color = new Color32(255, 255, 255, 000);
                SQuitT.text = string.Empty;
        }
        else if (GlobalX.SystemReleaseType.Equals(12L)) // iOS
        {                
                BQuit.enabled = false;
                SQuit.color = new Color32(255, 255, 255, 000);
                SQuit2.color = new Color32(255, 255, 255, 000);
                SQuitT.text = string.Empty;
        }
        else if (GlobalX.SystemReleaseType.Equals(13L)) // iOS
        { 
                BQuit.enabled = false;
                SQuit.color = new Color32(255, 255, 255, 000);
                SQuit2.color = new Color32(255, 255, 255, 000);
                SQuitT.text = string.Empty;
        }
        else if (GlobalX.SystemReleaseType.Equals(14L)) // iOS Store Media
        {                
                BQuit.enabled = false;
                SQuit.color = new Color32(255, 255, 255, 000);
                SQuit2.color = new Color32(255, 255, 255, 000);
                SQuitT.text = string.Empty;
        }
        else if (GlobalX.SystemReleaseType.Equals(15L)) // iOSMS
        {                
                BQuit.enabled = false;
                SQuit.color = new Color32(255, 255, 255, 000);
                SQuit2.color = new Color32(255, 255, 255, 000);
                SQuitT.text = string.Empty;
        }
        else if (GlobalX.SystemReleaseType.Equals(16L)) // PC -> Replace
        {                
                BQuit.enabled = false;
                SQuit.color = new Color32(255, 255, 255, 000);
                SQuit2.color = new Color32(255, 255, 255, 000);
                SQuitT.text = string.Empty;
        }
        else
        {

        }
    }

    // Update is called once per frame
    void Update()
    {
   
    }

    public void QuitProgram()
    {
        // Application.Quit has no effect when run inside the Unity editor.
        Application.Quit();
    }

    public void ResolutionManager()
    {
        MainCanvas.enabled = false;
        Loading.enabled = true;
        SceneManager.LoadScene("Resolution");
    }
    /// <summary>
    /// The first area has no unlock check, which matches Start guaranteeing AreaUnlocked01 is true.
    /// The GlobalX writes after LoadScene still land before the new scene starts, because LoadScene
    /// finishes loading on a later frame.
    /// </summary>
    public void WaterWoodsButton()
    {
        MainCanvas.enabled = false;
        Loading.enabled = true;
        GlobalX.PresentMathStyle = 0;
        SceneManager.LoadScene("MainMenus"); //MENUS
        GlobalX.ReturnToArea = 1;
        GlobalX.PlayArea = 0;
    }
    public void SunnySandsButton()
    {
        // While the area is locked, pressing the button does nothing: the canvases stay as they
        // are, no scene loads and GlobalX is not written.
        if (GlobalX.AreaUnlocked02.Equals(true))
        {
            MainCanvas.enabled = false;
            Loading.enabled = true;
            GlobalX.PresentMathStyle = 1;
            SceneManager.LoadScene("MainMenus02"); //MENUS
            GlobalX.ReturnToArea = 2;
            GlobalX.PlayArea = 1;
        }
        else
        {

        }
    }
    public void ByteCityButton()
    {
        if (GlobalX.AreaUnlocked03.Equals(true))
        {
            MainCanvas.enabled = false;
            Loading.enabled = true;
            // As with every area button, PresentMathStyle and PlayArea share the same 0-based
            // index (2 here), and ReturnToArea is one higher.
            GlobalX.PresentMathStyle = 2;
            SceneManager.LoadScene("MainMenus03"); //MENUS
            GlobalX.ReturnToArea = 3;
            GlobalX.PlayArea = 2;
        }
        else
        {

        }
    }
    public void RainbowHillsButton()
    {
        if (GlobalX.AreaUnlocked04.Equals(true))
        {
            MainCanvas.enabled = false;
            Loading.enabled = true;
            GlobalX.PresentMathStyle = 3;
            SceneManager.LoadScene("MainMenus04"); //MENUS
            GlobalX.ReturnToArea = 4;
            GlobalX.PlayArea = 3;
        }
        else
        {

        }
    }
    public void MtScooterButton()
    {
        if (GlobalX.AreaUnlocked05.Equals(true))
        {
            MainCanvas.enabled = false;
            Loading.enabled = true;
            GlobalX.PresentMathStyle = 4;
            SceneManager.LoadScene("MainMenus05"); //MENUS
            GlobalX.ReturnToArea = 5;
            GlobalX.PlayArea = 4;
        }
        else
        {

        }
    }
    public void CardButton()
    {
        MainCanvas.enabled = false;
        Loading.enabled = true;
        // Sets ReturnToArea to 0, whereas area buttons set it to 1 to 5. PlayArea and
        // PresentMathStyle keep the values from the last area entered.
        GlobalX.ReturnToArea = 0;
        SceneManager.LoadScene("CardCenter");
    }
    public void StoreButton()
    {
        MainCanvas.enabled = false;
        Loading.enabled = true;
        GlobalX.ReturnToArea = 0;
        SceneManager.LoadScene("StoreWindows");
    }
    public void CreditsButton()
    {
        // Unlike the card and store buttons, this leaves ReturnToArea at whatever it was last set
        // to.
        MainCanvas.enabled = false;
        Loading.enabled = true;
        SceneManager.LoadScene("Credits");
    }
}
