/*
 * Holds game-wide state as public static fields, so any script reads or writes them as
 * GlobalX.Name without finding an object or holding an instance. Because they are static, the
 * values belong to the type rather than to any scene, so a value written just before
 * SceneManager.LoadScene is still there in the next scene. The initializers below are the values
 * at launch. Scripts pass data to each other through these fields: MainAreaLoaderMenu, for
 * example, writes PresentMathStyle, PlayArea and ReturnToArea before loading an area scene, and in
 * its Start it reads SystemReleaseType and IsInTesting and sets unlock flags.
 */
using UnityEngine;
using System;
using System.Runtime.Serialization.Formatters.Binary;

/// <summary>
/// Derives from MonoBehaviour but declares no instance members, so attaching it to a GameObject
/// adds no per-object state; everything here is shared.
/// </summary>
public class GlobalX : MonoBehaviour
{
    //This Classes sole purpose is to have a bunch of Glabal floats/int/bool/chars that every class
    //Or Script can call From. Not Quite as useful as otberwise thought because of needed to use
    //GameObject.Find(ScriptName + ScriptName_Script.cs);
    //Once rather that just ScriptName + ScriptName_Script.MyGlobalFloat
    //Good thing as many times I need it
    //These Variables will hold for all time, meaning till game crash, Closed and restarted, etc.


    //For OverAllStats / BOTH Windows and Android
    public static int MyGraphicsLevel;
    public static Boolean HasSetGraphics = false;
    /// <summary>
    /// MainAreaLoaderMenu.Start disables and hides its quit button when this is 1, 9, 10, 12, 13,
    /// 14, 15 or 16. Any other value, including the default 0, leaves the button usable.
    /// </summary>
    public static long SystemReleaseType; // 0 = Windows, 1 = Android, 2 = MediaWindows, ClosedWindows
    /// <summary>
    /// When true, MainAreaLoaderMenu.Start assigns 100 gold stars and 100 star coins and unlocks
    /// areas 1 to 5 on every run. This replaces whatever counts were held before, instead of adding
    /// to them.
    /// </summary>
    public static bool IsInTesting = false;// ==== Set true for testing ONLY####  

    public static bool AllAreasUnlocked = false; // === Set false for actual game
    public static bool AllPuppiesUnlocked = false; // === Set false for actual game
    public static bool AllMusicUnlocked = false; // === set false for actaul game

    public static string Slot2Name;
    public static string Slot3Name;
    public static string Slot4Name;
    public static bool SRConfetti;
    public static long SRPlayerPlace;
    public static long SRFinishPlace;
    public static long GameCorrect = 0;
    public static long GameIncorrect = 0;
    public static long GameStage = -1;
    public static Boolean StartGame = false;
    public static Boolean LoopWordAudio = false;

    public static long PlayerCheckpoint = 0;
    public static long Item002 = 0; //ScoreList2
    public static long Item003 = 0; //ScoreList3
    public static long Item004 = 0; //ScoreList4
    public static long SteeredCheckpoint = 0;
    public static long Item012 = 0; //FileList2
    public static long Item013 = 0; //FileList3
    public static long Item014 = 0; //FileList4

    public static Boolean IsPaused = false;
    public static long AuTmpWordHolder; //Certain games
    public static Boolean AuPlayWord = false;//Certain games

    public static Boolean SM01OnOff = false;
    public static Boolean SM02OnOff = false;
    public static Boolean SM03OnOff = false;
    public static Boolean SM04OnOff = false;
    /// <summary>
    /// Stays -1 until an area button in MainAreaLoaderMenu sets it: 0 for the first area, up to 4
    /// for the fifth.
    /// </summary>
    public static long PresentMathStyle = -1;
    public static long ShowingPuppy;
    public static long ShowingPuppyImage;


    /// <summary>
    /// Each of the fifty slots starts at its own index, so until something reassigns them they read
    /// back as 1, 2, 3 up to 50 in order.
    /// </summary>
    public static long RandomItemSet01 = 1;
    public static long RandomItemSet02 = 2;
    public static long RandomItemSet03 = 3;
    public static long RandomItemSet04 = 4;
    public static long RandomItemSet05 = 5;
    public static long RandomItemSet06 = 6;
    public static long RandomItemSet07 = 7;
    public static long RandomItemSet08 = 8;
    public static long RandomItemSet09 = 9;
    public static long RandomItemSet10 = 10;
    public static long RandomItemSet11 = 11;
    public static long RandomItemSet12 = 12;
    public static long RandomItemSet13 = 13;
    public static long RandomItemSet14 = 14;
    public static long RandomItemSet15 = 15;
    public static long RandomItemSet16 = 16;
    public static long RandomItemSet17 = 17;
    public static long RandomItemSet18 = 18;
    public static long RandomItemSet19 = 19;
    public static long RandomItemSet20 = 20;
    public static long RandomItemSet21 = 21;
    public static long RandomItemSet22 = 22;
    public static long RandomItemSet23 = 23;
    public static long RandomItemSet24 = 24;
    public static long RandomItemSet25 = 25;
    public static long RandomItemSet26 = 26;
    public static long RandomItemSet27 = 27;
    public static long RandomItemSet28 = 28;
    public static long RandomItemSet29 = 29;
    public static long RandomItemSet30 = 30;
    public static long RandomItemSet31 = 31;
    public static long RandomItemSet32 = 32;
    public static long RandomItemSet33 = 33;
    public static long RandomItemSet34 = 34;
    public static long RandomItemSet35 = 35;
    public static long RandomItemSet36 = 36;
    public static long RandomItemSet37 = 37;
    public static long RandomItemSet38 = 38;
    public static long RandomItemSet39 = 39;
    public static long RandomItemSet40 = 40;
    public static long RandomItemSet41 = 41;
    public static long RandomItemSet42 = 42;
    public static long RandomItemSet43 = 43;
    public static long RandomItemSet44 = 44;
    public static long RandomItemSet45 = 45;
    public static long RandomItemSet46 = 46;
    public static long RandomItemSet47 = 47;
    public static long RandomItemSet48 = 48;
    public static long RandomItemSet49 = 49;
    public static long RandomItemSet50 = 50;

    public static long XDifficulty = 0; //Not Setup at this time

    public static Boolean IsInStore = false;
    /// <summary>
    /// MainAreaLoaderMenu sets this to the 1-based number of the area being entered, from 1 for the
    /// first area button to 5 for the fifth. The card and store buttons set it to 0, and credits
    /// and resolution leave it unchanged.
    /// </summary>
    public static long ReturnToArea = 0;

    public static Boolean InitalLoadEnded = false;
    public static Boolean FXVolumeChanged = false;
    public static long FXPlayNumber;
    public static Boolean FXPlay = false;


    public static long PuppyInfoNumber;
    public static Boolean PuppyInfoUpdated = false;
    public static Boolean StoreUpdateCardPuppy = false;
    /// <summary>
    /// 0-based partner of ReturnToArea: each area button sets it to ReturnToArea minus one. For
    /// example, the third area sets ReturnToArea 3 and PlayArea 2. The card, store and credits
    /// buttons leave it as the last area set it.
    /// </summary>
    public static long PlayArea;
    public static long ShowLockedPuppy;
    public static long ShowLockedPuppyCoin;
    public static long ShowLockedPuppyStar;
    public static bool MusicChanged = false;
    public static bool MusicVolChanged = false;
    public static long TempPlayMusic;
    public static Boolean IsLoading = false;
    /// <summary>
    /// MainAreaLoaderMenu.Start sets this to true only on the visit where it has to switch
    /// AreaUnlocked01 from false to true.
    /// </summary>
    public static Boolean IsSaving = false;
    public static long MaxAreas = 20, MaxMusic = 14, MaxPuppies = 20;

    public static String PuppyName;
    public static String PuppyLikes;
    public static String PuppyDislikes;
    public static String PuppyGroup;
    public static String PuppyInfo;
    public static String PuppyHome;

    public static Boolean GetAreaInfo = false;
    public static long AreaInfoNumber;
    public static Boolean AreaInfoUpdated = false;
    public static Boolean StoreUpdateCardArea = false;

    public static String AreaName;
    public static String AreaLandmarks;
    public static long AreaNumber;
    public static string AreaDescription;
    public static long LockedAreaCoin;
    public static long LockedAreaStar;



    public static Boolean GetMusicInfo = false;
    public static Boolean MusicInfoUpdated = false;
    public static Boolean StoreUpdateCardMusic = false;

    public static Boolean PlayLockedMusic = false;
    public static String MusicName;
    public static long MusicNumber;
    public static long LockedMusicCoin;
    public static long LockedMusicStar;

    public static Boolean BoughtPuppy = false, BoughtArea = false, BoughtMusic = false;

    public static long A01G01Mastery = 0; 
    public static long MusicPlayNumber;
    public static long SRPuppyselectedWW = 1;

    //My game Score = Star Coins only no bueno this way
    public static long MyStarCoins = 0;
    public static long MyGoldStars = 0;
    public static long MySilverStars = 0;
    public static long MyBronzeStars = 0;

    //For PLAYER Setting Menu Passover
    public static float MusicVolume = 0.25f;
    public static float FXVolume = 0.25f;

    //For Practice Math Game Passover

    public static long PlusLevel = 5;
    public static long MinusLevel = 5;
    public static long TimesLevel = 5;
    public static long DivideLevel = 5;
    public static long MathType = 0;
    public static long AILevel = 2; //Affects Auto ON individual plays skill Level
    public static long TotalQustions = 25;
    public static long TotalMathTypes = 5;

    /// <summary>
    /// MainAreaLoaderMenu.Start sets four of these from the area flags: area 2 unlocks puppy 17,
    /// area 3 unlocks puppy 19, area 4 unlocks puppy 16 and area 5 unlocks puppy 18. Once an area
    /// flag is true, its puppy is unlocked on the next visit to that menu. The menu only ever sets
    /// these to true, never back to false.
    /// </summary>
    public static Boolean PuppyUnlocked01 = false;
    public static Boolean PuppyUnlocked02 = false;
    public static Boolean PuppyUnlocked03 = false;
    public static Boolean PuppyUnlocked04 = false;
    public static Boolean PuppyUnlocked05 = false;
    public static Boolean PuppyUnlocked06 = false;
    public static Boolean PuppyUnlocked07 = false;
    public static Boolean PuppyUnlocked08 = false;
    public static Boolean PuppyUnlocked09 = false;
    public static Boolean PuppyUnlocked10 = false;
    public static Boolean PuppyUnlocked11 = false;
    public static Boolean PuppyUnlocked12 = false;
    public static Boolean PuppyUnlocked13 = false;
    public static Boolean PuppyUnlocked14 = false;
    public static Boolean PuppyUnlocked15 = false;
    public static Boolean PuppyUnlocked16 = false;
    public static Boolean PuppyUnlocked17 = false;
    public static Boolean PuppyUnlocked18 = false;
    public static Boolean PuppyUnlocked19 = false;
    public static Boolean PuppyUnlocked20 = false;
    /// <summary>
    /// MainAreaLoaderMenu forces AreaUnlocked01 to true each time its Start runs. The other four
    /// flags gate the matching area buttons, which do nothing while their flag is false.
    /// </summary>
    public static Boolean AreaUnlocked01 = false;
    public static Boolean AreaUnlocked02 = false;
    public static Boolean AreaUnlocked03 = false;
    public static Boolean AreaUnlocked04 = false;
    public static Boolean AreaUnlocked05 = false;
    public static Boolean MusicUnlocked01 = false;
    public static Boolean MusicUnlocked02 = false;
    public static Boolean MusicUnlocked03 = false;
    public static Boolean MusicUnlocked04 = false;
    public static Boolean MusicUnlocked05 = false;
    public static Boolean MusicUnlocked06 = false;
    public static Boolean MusicUnlocked07 = false;
    public static Boolean MusicUnlocked08 = false;
    public static Boolean MusicUnlocked09 = false;
    public static Boolean MusicUnlocked10 = false;
    public static Boolean MusicUnlocked11 = false;
    public static Boolean MusicUnlocked12 = false;
    public static Boolean MusicUnlocked13 = false;

}
