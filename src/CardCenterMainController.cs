/*
 * Runs a card-collection screen that switches between a start menu, a grid of puppy cards and a
 * list of area cards, each drawn on its own Unity Canvas. Three private counters hold the current
 * view: ThisStage picks the section, SubStage picks the list or one open card inside it, and
 * Puppyset picks which group of five puppies the grid shows. Public button handlers change these
 * counters and then call either ChangeMe or ShowPuppySets. ChangeMe hides every managed canvas and
 * enables only the ones that match. ShowPuppySets repaints the five card faces and their lock
 * overlays. Unlock state comes from static flags on GlobalX: locked cards and areas get an opaque
 * lock overlay, and clicking them does nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CardCenterMainController : MonoBehaviour
{
    
        // UI Stuff
    private float TimerX;
    /// <summary>
    /// Set to true in Start. While it is true, Update checks TimerX to hide CanLoad.
    /// </summary>
    private bool isStart;
    /// <summary>
    /// Heading above the puppy grid. ShowPuppySets writes the name of the current Puppyset group
    /// into it.
    /// </summary>
    public Text PGSelectText;
    /// <summary>
    /// Filled once in Start with one of two lines, chosen by whether GlobalX.PuppyUnlocked20 is
    /// set.
    /// </summary>
    public Text MasterTxt;
    /// <summary>
    /// Lock overlays for the five grid slots. Alpha 0 makes an overlay transparent so the card face
    /// under it shows (unlocked), and alpha 255 makes it opaque (locked). Slot n stands for puppy
    /// Puppyset*5+n, so the same image serves a different puppy in each group.
    /// </summary>
    public Image CardLock01;
    public Image CardLock02;
    public Image CardLock03;
    public Image CardLock04;
    public Image CardLock05;
    /// <summary>
    /// Second overlay for each slot. ShowPuppySets sets it to the same alpha as its partner
    /// CardLock0n in every branch, so the pair always agrees.
    /// </summary>
    public Image CardLock01b;
    public Image CardLock02b;
    public Image CardLock03b;
    public Image CardLock04b;
    public Image CardLock05b;
    /// <summary>
    /// Overlays for areas two to five only. The first area has no overlay, which matches
    /// AreaButtonWaterWoods opening its card without an unlock check.
    /// </summary>
    public Image AreaCardLock02;
    public Image AreaCardLock03;
    public Image AreaCardLock04;
    public Image AreaCardLock05;
    /// <summary>
    /// One sprite array per grid slot, indexed by Puppyset. ShowPuppySets reads indices 0 to 3, so
    /// each of the five arrays needs at least four sprites or the assignment throws
    /// IndexOutOfRangeException.
    /// </summary>
    public Sprite[] CardFace01;
    public Image CardImg01;
    public Sprite[] CardFace02;
    public Image CardImg02;
    public Sprite[] CardFace03;
    public Image CardImg03;
    public Sprite[] CardFace04;
    public Image CardImg04;
    public Sprite[] CardFace05;
    public Image CardImg05;
    /// <summary>
    /// CanMnu stays on in all three stages and CanStart only in stage 0. The puppy grid, the area
    /// list and each single card have their own canvas. ChangeMe switches all of them off except
    /// CanLoad before turning on the ones for the current view.
    /// </summary>
    public Canvas CanMnu;
    public Canvas CanStart;
    public Canvas CanPuppys;
    public Canvas CanAreas;
    public Canvas CanACard;
    public Canvas CanACardWW;
    public Canvas CanACardSS;
    public Canvas CanACardBC;
    public Canvas CanACardRH;
    public Canvas CanACardMS;
    /// <summary>
    /// ChangeMe never touches this canvas. Only Update disables it, once TimerX reaches one second.
    /// </summary>
    public Canvas CanLoad;
    /// <summary>
    /// Twenty puppy card canvases, opened by SubStage 1 to 20 in this order while ThisStage is 1.
    /// </summary>
    public Canvas CanPCardDioJi;
    public Canvas CanPCardDigger;
    public Canvas CanPCardMax;
    public Canvas CanPCardGoldie;
    public Canvas CanPCardBlur;
    public Canvas CanPCardRivet;
    public Canvas CanPCardSander;
    public Canvas CanPCardValve;
    public Canvas CanPCardDot;
    public Canvas CanPCardBolt;
    public Canvas CanPCardPrism;
    public Canvas CanPCardLaser;
    public Canvas CanPCardHue;
    public Canvas CanPCardViolet;
    public Canvas CanPCardSpectrum;
    public Canvas CanPCardCloud;
    public Canvas CanPCardMidnight;
    public Canvas CanPCardCliff;
    public Canvas CanPCardShadow;
    public Canvas CanPCardWun;
    /// <summary>
    /// Section shown: 0 is the start menu, 1 the puppy grid or a puppy card, 2 the area list or an
    /// area card. ChangeMe turns any other value back into 0.
    /// </summary>
    private long ThisStage;
    /// <summary>
    /// 0 shows the list of the current section. Under stage 1, values 1 to 20 open a puppy card.
    /// Under stage 2, values 1 to 5 open an area card. ChangeMe resets any other value to 0.
    /// </summary>
    private long SubStage;
    /// <summary>
    /// Puppy group shown in the grid, 0 to 3. For a value outside that range, ShowPuppySets draws
    /// group 0 and the PCSelect handlers go back to the grid.
    /// </summary>
    private long Puppyset;
 
    
    // Use this for initialization
    void Start ()
    {
        // Each GetComponent call replaces the Inspector reference with the component of the same
        // type on that reference's GameObject. An unassigned field throws a NullReferenceException
        // here, before any view state is set.
        PGSelectText = PGSelectText.GetComponent<Text>();
        CanMnu = CanMnu.GetComponent<Canvas>();
        CanStart = CanStart.GetComponent<Canvas>();
        CanPuppys = CanPuppys.GetComponent<Canvas>();
        CanAreas = CanAreas.GetComponent<Canvas>();
        CanACardWW = CanACardWW.GetComponent<Canvas>();
        CanACardSS = CanACardSS.GetComponent<Canvas>();
        CanACardBC = CanACardBC.GetComponent<Canvas>();
        CanACardRH = CanACardRH.GetComponent<Canvas>();
        CanACardMS = CanACardMS.GetComponent<Canvas>();
        CardLock01 = CardLock01.GetComponent<Image>();
        CardLock02 = CardLock02.GetComponent<Image>();
        CardLock03 = CardLock03.GetComponent<Image>();
        CardLock04 = CardLock04.GetComponent<Image>();
        CardLock05 = CardLock05.GetComponent<Image>();
        CardLock01b = CardLock01b.GetComponent<Image>();
        CardLock02b = CardLock02b.GetComponent<Image>();
        CardLock03b = CardLock03b.GetComponent<Image>();
        CardLock04b = CardLock04b.GetComponent<Image>();
        CardLock05b = CardLock05b.GetComponent<Image>();
        AreaCardLock02 = AreaCardLock02.GetComponent<Image>();
        AreaCardLock03 = AreaCardLock03.GetComponent<Image>();
        AreaCardLock04 = AreaCardLock04.GetComponent<Image>();
        AreaCardLock05 = AreaCardLock05.GetComponent<Image>();
        CanACard = CanACard.GetComponent<Canvas>();
        CanPCardDioJi = CanPCardDioJi.GetComponent<Canvas>();
        CanPCardDigger = CanPCardDigger.GetComponent<Canvas>();
        CanPCardMax = CanPCardMax.GetComponent<Canvas>();
        CanPCardGoldie = CanPCardGoldie.GetComponent<Canvas>();
        CanPCardBlur = CanPCardBlur.GetComponent<Canvas>();
        CanPCardRivet = CanPCardRivet.GetComponent<Canvas>();
        CanPCardSander = CanPCardSander.GetComponent<Canvas>();
        CanPCardValve = CanPCardValve.GetComponent<Canvas>();
        CanPCardDot = CanPCardDot.GetComponent<Canvas>();
        CanPCardBolt = CanPCardBolt.GetComponent<Canvas>();
        CanPCardPrism = CanPCardPrism.GetComponent<Canvas>();
        CanPCardLaser = CanPCardLaser.GetComponent<Canvas>();
        CanPCardHue = CanPCardHue.GetComponent<Canvas>();
        CanPCardViolet = CanPCardViolet.GetComponent<Canvas>();
        CanPCardSpectrum = CanPCardSpectrum.GetComponent<Canvas>();
        CanPCardCloud = CanPCardCloud.GetComponent<Canvas>();
        CanPCardMidnight = CanPCardMidnight.GetComponent<Canvas>();
        CanPCardCliff = CanPCardCliff.GetComponent<Canvas>();
        CanPCardShadow = CanPCardShadow.GetComponent<Canvas>();
        CanPCardWun = CanPCardWun.GetComponent<Canvas>();
        MasterTxt = MasterTxt.GetComponent<Text>();
        CardImg01 = CardImg01.GetComponent<Image>();
        CardImg02 = CardImg02.GetComponent<Image>();
        CardImg03 = CardImg03.GetComponent<Image>();
        CardImg04 = CardImg04.GetComponent<Image>();
        CardImg05 = CardImg05.GetComponent<Image>();
        // The text depends on whether the last puppy of the last group (PuppyUnlocked20) is
        // unlocked. It is written only here, so an unlock that happens while the scene is open
        // does not change it.
        if (GlobalX.PuppyUnlocked20.Equals(true))
        {
            MasterTxt.text = "Through your hard work you have become a...";            
        }
        else
        {
            MasterTxt.text = "Can you unlock them all and become a...";                        
        }
        // Put the view back on the start menu with group 0 in the grid, then paint everything.
        // ChangeMe enables the canvases. The two Show calls set card faces and overlays even
        // though their canvases are hidden for now, so they are already correct when opened.
        Puppyset = 0;
        ThisStage = 0;
        SubStage = 0;
        isStart = true;
        ChangeMe();
        ShowPuppySets();
        ShowAreaSets();
    }

    /// <summary>
    /// Makes each area overlay transparent when its GlobalX.AreaUnlocked flag is true and opaque
    /// otherwise. In this class only Start calls it, so the overlays show the flags as they were
    /// when the scene opened.
    /// </summary>
    void ShowAreaSets()
    {
        if (GlobalX.AreaUnlocked02.Equals(true))
        {
            AreaCardLock02.color = new Color32(255, 255, 255, 0);
        }
        else
        {
            AreaCardLock02.color = new Color32(255, 255, 255, 255);           
        }
        if (GlobalX.AreaUnlocked03.Equals(true))
        {
            AreaCardLock03.color = new Color32(255, 255, 255, 0);
        }
        else
        {
            AreaCardLock03.color = new Color32(255, 255, 255, 255);           
        }
        if (GlobalX.AreaUnlocked04.Equals(true))
        {
            AreaCardLock04.color = new Color32(255, 255, 255, 0);
        }
        else
        {
            AreaCardLock04.color = new Color32(255, 255, 255, 255);           
        }
        if (GlobalX.AreaUnlocked05.Equals(true))
        {
            AreaCardLock05.color = new Color32(255, 255, 255, 0);
        }
        else
        {
            AreaCardLock05.color = new Color32(255, 255, 255, 255);           
        }
    }

    /// <summary>
    /// Sets all four area flags and all twenty puppy flags on GlobalX to true. The flags are
    /// static, so they stay set after a scene change. ShowAreaSets and ShowPuppySets read them only
    /// when called, so those must run again for the overlays here to change.
    /// </summary>
    void TestingX()
    {
        GlobalX.AreaUnlocked02 = true;
        GlobalX.AreaUnlocked03 = true;
        GlobalX.AreaUnlocked04 = true;
        GlobalX.AreaUnlocked05 = true;
        GlobalX.PuppyUnlocked01 = true;
        GlobalX.PuppyUnlocked02 = true;
        GlobalX.PuppyUnlocked03 = true;
        GlobalX.PuppyUnlocked04 = true;
        GlobalX.PuppyUnlocked05 = true;
        GlobalX.PuppyUnlocked06 = true;
        GlobalX.PuppyUnlocked07 = true;
        GlobalX.PuppyUnlocked08 = true;
        GlobalX.PuppyUnlocked09 = true;
        GlobalX.PuppyUnlocked10 = true;
        GlobalX.PuppyUnlocked11 = true;
        GlobalX.PuppyUnlocked12 = true;
        GlobalX.PuppyUnlocked13 = true;
        GlobalX.PuppyUnlocked14 = true;
        GlobalX.PuppyUnlocked15 = true;
        GlobalX.PuppyUnlocked16 = true;
        GlobalX.PuppyUnlocked17 = true;
        GlobalX.PuppyUnlocked18 = true;
        GlobalX.PuppyUnlocked19 = true;
        GlobalX.PuppyUnlocked20 = true;
    }


    // Update is called once per frame
    void Update()
    {
        // Escape leaves for the CenterStar scene, the same as StarCenterExit. No view state is
        // kept, because Start resets the counters whenever this scene loads again.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene("CenterStar");

        }
        else
        {}
        // TimerX starts at 0 and grows each frame. For example, at 60 frames per second it passes
        // 1 after about 60 frames. From then on, every frame disables CanLoad again.
        TimerX = TimerX + Time.deltaTime;
        if (isStart.Equals(true))
        {
            if (TimerX >= 1)
            {
                CanLoad.enabled = false;
            }     
            else
            {}       
        }
        else
        {
            isStart = false;
        }

    
    }

    /// <summary>
    /// Fills the five grid slots for the current Puppyset. It sets the heading text, assigns the
    /// sprite at index Puppyset from each CardFace array, and sets both lock overlays of each slot.
    /// Slot n reads GlobalX.PuppyUnlocked numbered Puppyset*5+n; for example, Puppyset 2, slot 3
    /// reads PuppyUnlocked13. It does not enable any canvas, so it can run while the grid is
    /// hidden.
    /// </summary>
    void ShowPuppySets()
    {
        if (Puppyset.Equals(0))
        {
            PGSelectText.text = "DioJi's Crew";
            CardImg01.GetComponent<Image>().sprite = CardFace01[0];
            CardImg02.GetComponent<Image>().sprite = CardFace02[0];
            CardImg03.GetComponent<Image>().sprite = CardFace03[0];
            CardImg04.GetComponent<Image>().sprite = CardFace04[0];
            CardImg05.GetComponent<Image>().sprite = CardFace05[0];
            // Slot 1 of group 0 has no flag check and is always drawn unlocked. This matches
            // PCSelect01, which opens that card without a check.
            CardLock01.color = new Color32(255, 255, 255, 0);
            CardLock01b.color = new Color32(255, 255, 255, 0);
            if (GlobalX.PuppyUnlocked02.Equals(true))
            {
                CardLock02.color = new Color32(255, 255, 255, 0);
                CardLock02b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock02.color = new Color32(255, 255, 255, 255);
                CardLock02b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked03.Equals(true))
            {
                CardLock03.color = new Color32(255, 255, 255, 0);
                CardLock03b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock03.color = new Color32(255, 255, 255, 255);
                CardLock03b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked04.Equals(true))
            {
                CardLock04.color = new Color32(255, 255, 255, 0);
                CardLock04b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock04.color = new Color32(255, 255, 255, 255);
                CardLock04b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked05.Equals(true))
            {
                CardLock05.color = new Color32(255, 255, 255, 0);
                CardLock05b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock05.color = new Color32(255, 255, 255, 255);
                CardLock05b.color = new Color32(255, 255, 255, 255);
            }
        }
        else if (Puppyset.Equals(1))
        {
            PGSelectText.text = "Steam Puppies";
            CardImg01.GetComponent<Image>().sprite = CardFace01[1];
            CardImg02.GetComponent<Image>().sprite = CardFace02[1];
            CardImg03.GetComponent<Image>().sprite = CardFace03[1];
            CardImg04.GetComponent<Image>().sprite = CardFace04[1];
            CardImg05.GetComponent<Image>().sprite = CardFace05[1];
            // Group 1 covers puppies 6 to 10, so slot 1 here reads PuppyUnlocked06 and slot 5
            // reads PuppyUnlocked10.
            if (GlobalX.PuppyUnlocked06.Equals(true))
            {
                CardLock01.color = new Color32(255, 255, 255, 0);
                CardLock01b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock01.color = new Color32(255, 255, 255, 255);
                CardLock01b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked07.Equals(true))
            {
                CardLock02.color = new Color32(255, 255, 255, 0);
                CardLock02b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock02.color = new Color32(255, 255, 255, 255);
                CardLock02b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked08.Equals(true))
            {
                CardLock03.color = new Color32(255, 255, 255, 0);
                CardLock03b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock03.color = new Color32(255, 255, 255, 255);
                CardLock03b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked09.Equals(true))
            {
                CardLock04.color = new Color32(255, 255, 255, 0);
                CardLock04b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock04.color = new Color32(255, 255, 255, 255);
                CardLock04b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked10.Equals(true))
            {
                CardLock05.color = new Color32(255, 255, 255, 0);
                CardLock05b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock05.color = new Color32(255, 255, 255, 255);
                CardLock05b.color = new Color32(255, 255, 255, 255);
            }
        }
        else if (Puppyset.Equals(2))
        {
            PGSelectText.text = "Rainbow Puppies";
            CardImg01.GetComponent<Image>().sprite = CardFace01[2];
            CardImg02.GetComponent<Image>().sprite = CardFace02[2];
            CardImg03.GetComponent<Image>().sprite = CardFace03[2];
            CardImg04.GetComponent<Image>().sprite = CardFace04[2];
            CardImg05.GetComponent<Image>().sprite = CardFace05[2];
            // Group 2 covers puppies 11 to 15, in slot order.
            if (GlobalX.PuppyUnlocked11.Equals(true))
            {
                CardLock01.color = new Color32(255, 255, 255, 0);
                CardLock01b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock01.color = new Color32(255, 255, 255, 255);
                CardLock01b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked12.Equals(true))
            {
                CardLock02.color = new Color32(255, 255, 255, 0);
                CardLock02b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock02.color = new Color32(255, 255, 255, 255);
                CardLock02b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked13.Equals(true))
            {
                CardLock03.color = new Color32(255, 255, 255, 0);
                CardLock03b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock03.color = new Color32(255, 255, 255, 255);
                CardLock03b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked14.Equals(true))
            {
                CardLock04.color = new Color32(255, 255, 255, 0);
                CardLock04b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock04.color = new Color32(255, 255, 255, 255);
                CardLock04b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked15.Equals(true))
            {
                CardLock05.color = new Color32(255, 255, 255, 0);
                CardLock05b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock05.color = new Color32(255, 255, 255, 255);
                CardLock05b.color = new Color32(255, 255, 255, 255);
            }
        }
        else if (Puppyset.Equals(3))
        {
            PGSelectText.text = "The Ancients";
            CardImg01.GetComponent<Image>().sprite = CardFace01[3];
            CardImg02.GetComponent<Image>().sprite = CardFace02[3];
            CardImg03.GetComponent<Image>().sprite = CardFace03[3];
            CardImg04.GetComponent<Image>().sprite = CardFace04[3];
            CardImg05.GetComponent<Image>().sprite = CardFace05[3];
            // Group 3 covers puppies 16 to 20. Slot 5 reads PuppyUnlocked20, the same flag Start
            // uses to choose MasterTxt.
            if (GlobalX.PuppyUnlocked16.Equals(true))
            {
                CardLock01.color = new Color32(255, 255, 255, 0);
                CardLock01b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock01.color = new Color32(255, 255, 255, 255);
                CardLock01b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked17.Equals(true))
            {
                CardLock02.color = new Color32(255, 255, 255, 0);
                CardLock02b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock02.color = new Color32(255, 255, 255, 255);
                CardLock02b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked18.Equals(true))
            {
                CardLock03.color = new Color32(255, 255, 255, 0);
                CardLock03b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock03.color = new Color32(255, 255, 255, 255);
                CardLock03b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked19.Equals(true))
            {
                CardLock04.color = new Color32(255, 255, 255, 0);
                CardLock04b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock04.color = new Color32(255, 255, 255, 255);
                CardLock04b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked20.Equals(true))
            {
                CardLock05.color = new Color32(255, 255, 255, 0);
                CardLock05b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock05.color = new Color32(255, 255, 255, 255);
                CardLock05b.color = new Color32(255, 255, 255, 255);
            }
        }
        else
        {
            // Any Puppyset outside 0 to 3 is drawn exactly like group 0. Puppyset itself is left
            // unchanged, so later PCSelect clicks take their own fallback branch.
            PGSelectText.text = "DioJi's Crew";
            CardImg01.GetComponent<Image>().sprite = CardFace01[0];
            CardImg02.GetComponent<Image>().sprite = CardFace02[0];
            CardImg03.GetComponent<Image>().sprite = CardFace03[0];
            CardImg04.GetComponent<Image>().sprite = CardFace04[0];
            CardImg05.GetComponent<Image>().sprite = CardFace05[0];
            CardLock01.color = new Color32(255, 255, 255, 0);
            CardLock01b.color = new Color32(255, 255, 255, 0);
            if (GlobalX.PuppyUnlocked02.Equals(true))
            {
                CardLock02.color = new Color32(255, 255, 255, 0);
                CardLock02b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock02.color = new Color32(255, 255, 255, 255);
                CardLock02b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked03.Equals(true))
            {
                CardLock03.color = new Color32(255, 255, 255, 0);
                CardLock03b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock03.color = new Color32(255, 255, 255, 255);
                CardLock03b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked04.Equals(true))
            {
                CardLock04.color = new Color32(255, 255, 255, 0);
                CardLock04b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock04.color = new Color32(255, 255, 255, 255);
                CardLock04b.color = new Color32(255, 255, 255, 255);
            }
            if (GlobalX.PuppyUnlocked05.Equals(true))
            {
                CardLock05.color = new Color32(255, 255, 255, 0);
                CardLock05b.color = new Color32(255, 255, 255, 0);
            }
            else
            {
                CardLock05.color = new Color32(255, 255, 255, 255);
                CardLock05b.color = new Color32(255, 255, 255, 255);
            }
        }
    }

    /// <summary>
    /// Switches off every canvas it manages first, so that only the canvases of one view stay on,
    /// then turns canvases on from ThisStage and SubStage. Callers must set both counters before
    /// calling it. It never reads Puppyset, because the PCSelect handlers have already folded the
    /// group into SubStage.
    /// </summary>
    void ChangeMe()
    {
        CanMnu.enabled = false;
        CanStart.enabled = false;
        CanPuppys.enabled = false;
        CanAreas.enabled = false;
        CanACardWW.enabled = false;
        CanACardSS.enabled = false;
        CanACardBC.enabled = false;
        CanACardRH.enabled = false;
        CanACardMS.enabled = false;
        CanPCardDioJi.enabled = false;
        CanPCardDigger.enabled = false;
        CanPCardMax.enabled = false;
        CanPCardGoldie.enabled = false;
        CanPCardBlur.enabled = false;
        CanPCardRivet.enabled = false;
        CanPCardSander.enabled = false;
        CanPCardValve.enabled = false;
        CanPCardDot.enabled = false;
        CanPCardBolt.enabled = false;
        CanPCardPrism.enabled = false;
        CanPCardLaser.enabled = false;
        CanPCardHue.enabled = false;
        CanPCardViolet.enabled = false;
        CanPCardSpectrum.enabled = false;
        CanPCardCloud.enabled = false;
        CanPCardMidnight.enabled = false;
        CanPCardCliff.enabled = false;
        CanPCardShadow.enabled = false;
        CanPCardWun.enabled = false;
        CanACard.enabled = false;
        // Stage 0 ignores SubStage, so a SubStage left over from another section has no effect
        // here.
        if (ThisStage.Equals(0))
        {
            CanMnu.enabled = true;
            CanStart.enabled = true;
        }
        else if (ThisStage.Equals(1))
        {
            CanMnu.enabled = true;
            // SubStage n opens the card of puppy n, the value PCSelect builds as Puppyset*5+slot.
            // For example, group 2, slot 4 gives 14 and opens CanPCardViolet.
            if (SubStage.Equals(0))
            {
                CanPuppys.enabled = true;
            }
            else if (SubStage.Equals(1))
            {
                CanPCardDioJi.enabled = true;
            }
            else if (SubStage.Equals(2))
            {
                CanPCardDigger.enabled = true;
            }
            else if (SubStage.Equals(3))
            {
                CanPCardMax.enabled = true;
            }
            else if (SubStage.Equals(4))
            {
                CanPCardGoldie.enabled = true;
            }
            else if (SubStage.Equals(5))
            {
                CanPCardBlur.enabled = true;
            }
            else if (SubStage.Equals(6))
            {
                CanPCardRivet.enabled = true;
            }
            else if (SubStage.Equals(7))
            {
                CanPCardSander.enabled = true;
            }
            else if (SubStage.Equals(8))
            {
                CanPCardValve.enabled = true;
            }
            else if (SubStage.Equals(9))
            {
                CanPCardDot.enabled = true;
            }
            else if (SubStage.Equals(10))
            {
                CanPCardBolt.enabled = true;
            }
            else if (SubStage.Equals(11))
            {
                CanPCardPrism.enabled = true;
            }
            else if (SubStage.Equals(12))
            {
                CanPCardLaser.enabled = true;
            }
            else if (SubStage.Equals(13))
            {
                CanPCardHue.enabled = true;
            }
            else if (SubStage.Equals(14))
            {
                CanPCardViolet.enabled = true;
            }
            else if (SubStage.Equals(15))
            {
                CanPCardSpectrum.enabled = true;
            }
            else if (SubStage.Equals(16))
            {
                CanPCardCloud.enabled = true;
            }
            else if (SubStage.Equals(17))
            {
                CanPCardMidnight.enabled = true;
            }
            else if (SubStage.Equals(18))
            {
                CanPCardCliff.enabled = true;
            }
            else if (SubStage.Equals(19))
            {
                CanPCardShadow.enabled = true;
            }
            else if (SubStage.Equals(20))
            {
                CanPCardWun.enabled = true;
            }
            else
            {
                // An out-of-range SubStage falls back to the puppy grid. The recursive call runs
                // the hide pass again and then lands on SubStage 0, so it recurses only once.
                SubStage = 0;
                ChangeMe();
            }
        }
        else if (ThisStage.Equals(2))
        {
            CanMnu.enabled = true;
            // SubStage 1 to 5 opens the card of area one to five, matching the values the
            // AreaButton handlers set.
            if (SubStage.Equals(0))
            {
                CanAreas.enabled = true;
            }
            else if (SubStage.Equals(1))
            {
                CanACardWW.enabled = true;
            }
            else if (SubStage.Equals(2))
            {
                CanACardSS.enabled = true;
            }
            else if (SubStage.Equals(3))
            {
                CanACardBC.enabled = true;
            }
            else if (SubStage.Equals(4))
            {
                CanACardRH.enabled = true;
            }
            else if (SubStage.Equals(5))
            {
                CanACardMS.enabled = true;
            }
            else
            {
                // Same fallback for stage 2: an unknown SubStage returns to the area list after
                // one more pass.
                SubStage = 0;
                ChangeMe();
            }
        }
        else
        {
            // Any ThisStage other than 0, 1 or 2 clears both counters and recurses once, which
            // ends on the start menu.
            ThisStage = 0;
            SubStage = 0;
            ChangeMe();
        }
    }


    /// <summary>
    /// Opens the puppy grid. Clearing SubStage makes sure a card left open earlier does not come
    /// back. Puppyset is kept, so the grid shows the last group chosen.
    /// </summary>
    public void ButtonPuppy()
    {
        ThisStage = 1;
        SubStage = 0;
        ChangeMe();
    }

    /// <summary>
    /// Opens the area list, with no area card open.
    /// </summary>
    public void ButtonArea()
    {
        ThisStage = 2;
        SubStage = 0;
        ChangeMe();
    }

    /// <summary>
    /// Returns from an open puppy card to the grid. It sets the same state as ButtonPuppy.
    /// </summary>
    public void ClosePCard()
    {
        ThisStage = 1;
        SubStage = 0;
        ChangeMe();
    }

    /// <summary>
    /// Returns from an open area card to the area list. It sets the same state as ButtonArea.
    /// </summary>
    public void CloseACard()
    {
        ThisStage = 2;
        SubStage = 0;
        ChangeMe();
    }
    
    /// <summary>
    /// The first area has no unlock flag here, so its card always opens.
    /// </summary>
    public void AreaButtonWaterWoods()
    {
        ThisStage = 2;
        SubStage = 1;
        ChangeMe();
    }

    public void AreaButtonSunnySands()
    {
        // Areas two to five open only when their GlobalX.AreaUnlocked flag is set. Otherwise the
        // click changes neither the counters nor the view.
        if (GlobalX.AreaUnlocked02.Equals(true))
        {
            ThisStage = 2;
            SubStage = 2;
            ChangeMe();
        }
        else
        {}
    }

    public void AreaButtonByteCity()
    {
        // Area three follows the same rule, gated by AreaUnlocked03.
        if (GlobalX.AreaUnlocked03.Equals(true))
        {
            ThisStage = 2;
            SubStage = 3;
            ChangeMe();
        }
        else
        {}
    }

    public void AreaButtonRainbowHills()
    {
        // Area four follows the same rule, gated by AreaUnlocked04.
        if (GlobalX.AreaUnlocked04.Equals(true))
        {
            ThisStage = 2;
            SubStage = 4;
            ChangeMe();
        }
        else
        {}
    }

    public void AreaButtonMtScooter()
    {
        // Area five follows the same rule, gated by AreaUnlocked05.
        if (GlobalX.AreaUnlocked05.Equals(true))
        {
            ThisStage = 2;
            SubStage = 5;
            ChangeMe();
        }
        else
        {}
    }

    /// <summary>
    /// Leaves for the CenterStar scene. Nothing is saved, and Start sets the counters again when
    /// this scene is next loaded.
    /// </summary>
    public void StarCenterExit()
    {
        SceneManager.LoadScene("CenterStar");
    }

    /// <summary>
    /// Each PuppiesArea handler picks group 0 to 3 and repaints the grid slots. None of them calls
    /// ChangeMe, so the visible canvas stays as it is.
    /// </summary>
    public void PuppiesAreaDC()
    {
        Puppyset = 0;
        ShowPuppySets();
    }

    public void PuppiesAreaSP()
    {
        Puppyset = 1;
        ShowPuppySets();
    }

    public void PuppiesAreaRP()
    {
        Puppyset = 2;
        ShowPuppySets();
    }
    
    public void PuppiesAreaTA()
    {
        Puppyset = 3;
        ShowPuppySets();
    }

    /// <summary>
    /// Opens the card in slot 1 of the current group. SubStage becomes Puppyset*5+1 when that
    /// puppy's flag is set; for example, group 1 gives 6 and opens CanPCardRivet. ThisStage is not
    /// changed, so stage 1 (set by ButtonPuppy or ClosePCard) must already be current, or ChangeMe
    /// reads the new SubStage under another section.
    /// </summary>
    public void PCSelect01()
    {
        if (Puppyset.Equals(0))
        {
            SubStage = 1;
            ChangeMe();
        }
        else if (Puppyset.Equals(1))
        {
            if (GlobalX.PuppyUnlocked06.Equals(true))
            {
                SubStage = 6;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(2))
        {
            if (GlobalX.PuppyUnlocked11.Equals(true))
            {
                SubStage = 11;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(3))
        {
            if (GlobalX.PuppyUnlocked16.Equals(true))
            {
                SubStage = 16;
                ChangeMe();
            }
            else
            {}
        }
        else
        {
            // A Puppyset outside 0 to 3 sends the view back to the grid of the current stage
            // instead of opening a card.
            SubStage = 0;
            ChangeMe();
        }
    }

    /// <summary>
    /// Slot 2 works the same way with values 2, 7, 12 and 17. For example, Puppyset 3 checks
    /// PuppyUnlocked17 and sets SubStage 17, which ChangeMe shows as CanPCardMidnight. A locked
    /// puppy leaves the view unchanged.
    /// </summary>
    public void PCSelect02()
    {
        if (Puppyset.Equals(0))
        {
            if (GlobalX.PuppyUnlocked02.Equals(true))
            {
                SubStage = 2;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(1))
        {
            if (GlobalX.PuppyUnlocked07.Equals(true))
            {
                SubStage = 7;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(2))
        {
            if (GlobalX.PuppyUnlocked12.Equals(true))
            {
                SubStage = 12;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(3))
        {
            if (GlobalX.PuppyUnlocked17.Equals(true))
            {
                SubStage = 17;
                ChangeMe();
            }
            else
            {}
        }
        else
        {
            SubStage = 0;
            ChangeMe();
        }
    }

    /// <summary>
    /// Slot 3 gives SubStage 3, 8, 13 or 18. For example, group 0 opens CanPCardMax when
    /// PuppyUnlocked03 is set.
    /// </summary>
    public void PCSelect03()
    {
        if (Puppyset.Equals(0))
        {
            if (GlobalX.PuppyUnlocked03.Equals(true))
            {
                SubStage = 3;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(1))
        {
            if (GlobalX.PuppyUnlocked08.Equals(true))
            {
                SubStage = 8;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(2))
        {
            if (GlobalX.PuppyUnlocked13.Equals(true))
            {
                SubStage = 13;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(3))
        {
            if (GlobalX.PuppyUnlocked18.Equals(true))
            {
                SubStage = 18;
                ChangeMe();
            }
            else
            {}
        }
        else
        {
            SubStage = 0;
            ChangeMe();
        }
    }

    /// <summary>
    /// Slot 4 gives SubStage 4, 9, 14 or 19. For example, group 2 checks PuppyUnlocked14 and opens
    /// CanPCardViolet.
    /// </summary>
    public void PCSelect04()
    {
        if (Puppyset.Equals(0))
        {
            if (GlobalX.PuppyUnlocked04.Equals(true))
            {
                SubStage = 4;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(1))
        {
            if (GlobalX.PuppyUnlocked09.Equals(true))
            {
                SubStage = 9;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(2))
        {
            if (GlobalX.PuppyUnlocked14.Equals(true))
            {
                SubStage = 14;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(3))
        {
            if (GlobalX.PuppyUnlocked19.Equals(true))
            {
                SubStage = 19;
                ChangeMe();
            }
            else
            {}
        }
        else
        {
            SubStage = 0;
            ChangeMe();
        }
    }

    /// <summary>
    /// Slot 5 gives SubStage 5, 10, 15 or 20. Group 3 opens CanPCardWun only when PuppyUnlocked20
    /// is set, the same flag that chose the MasterTxt line in Start.
    /// </summary>
    public void PCSelect05()
    {
        if (Puppyset.Equals(0))
        {
            if (GlobalX.PuppyUnlocked05.Equals(true))
            {
                SubStage = 5;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(1))
        {
            if (GlobalX.PuppyUnlocked10.Equals(true))
            {
                SubStage = 10;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(2))
        {
            if (GlobalX.PuppyUnlocked15.Equals(true))
            {
                SubStage = 15;
                ChangeMe();
            }
            else
            {}
        }
        else if (Puppyset.Equals(3))
        {
            if (GlobalX.PuppyUnlocked20.Equals(true))
            {
                SubStage = 20;
                ChangeMe();
            }
            else
            {}
        }
        else
        {
            SubStage = 0;
            ChangeMe();
        }
    }





}
