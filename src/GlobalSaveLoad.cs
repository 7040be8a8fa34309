/*
 * Moves the game's progress and settings between the shared GlobalX values and Unity PlayerPrefs.
 * Other code requests a save or a load by setting GlobalX.IsSaving or GlobalX.IsLoading. Update
 * polls those flags every frame and runs MSave or MLoad, with CalledSave and CalledLoad stopping a
 * flag that stays raised across frames from starting the same work twice. MSave writes each unlock
 * bool as 1 or 0, counters and levels as decimal text, and volumes as floats. MLoad reads the same
 * keys back, falls back to defaults for keys that were never written, and seeds volume defaults on
 * the first run. It ends by clearing IsLoading and setting GlobalX.InitalLoadEnded to true.
 */
using UnityEngine;

/// <summary>
/// As a MonoBehaviour, Update only runs while this component is enabled on an active GameObject. A
/// save or load requested while no such instance exists waits until one does.
/// </summary>
public class GlobalSaveLoad : MonoBehaviour

{
    
    /*
     TYPES
     
     PLAYERPREFS.GETINT BOOLS
     PLAYERPREFS.GETINT INTS
     
     */
    /// <summary>
    /// These string fields only hold the raw PlayerPrefs text while it is parsed in MLoad. Each
    /// needs an empty-string branch there, because GetString returns an empty string for a key that
    /// was never written.
    /// </summary>
    string MyStarCoins;
    string MyGoldStars;
    string MySilverStars;
    string MyBronzeStars;
    string SRPuppyselectedWW;
    /// <summary>
    /// These four hold the stored text for the arithmetic levels; MLoad turns a missing value into
    /// 0 for each of them.
    /// </summary>
    string PlusLevel;
    string MinusLevel;
    string TimesLevel;
    string DivideLevel;
    string MathType;
    string AILevel;
    string TotalQustions;
    string MusicPlayNumber;
    //STRINGS MUST HAVE A A DEFAULT ZERO 
    //Adding new stings make sure to also set in the zero catch 
    
    int HasSetGraphics;

    /// <summary>
    /// Integer mirrors of the unlock keys. MLoad stores each GetInt result here before turning it
    /// into a bool, so after a load they hold the raw stored number, or 0 for a key never written.
    /// MSave doesn't read them; it writes straight from GlobalX.
    /// </summary>
    int PuppyUnlocked01;
    int PuppyUnlocked02;
    int PuppyUnlocked03;
    int PuppyUnlocked04;
    int PuppyUnlocked05;
    int PuppyUnlocked06;
    int PuppyUnlocked07;
    int PuppyUnlocked08;
    int PuppyUnlocked09;
    int PuppyUnlocked10;
    int PuppyUnlocked11;
    int PuppyUnlocked12;
    int PuppyUnlocked13;
    int PuppyUnlocked14;
    int PuppyUnlocked15;
    int PuppyUnlocked16;
    int PuppyUnlocked17;
    int PuppyUnlocked18;
    int PuppyUnlocked19;
    int PuppyUnlocked20;
    int AreaUnlocked01;
    int AreaUnlocked02;
    int AreaUnlocked03;
    int AreaUnlocked04;
    int AreaUnlocked05;

    /// <summary>
    /// There are thirteen music keys, MusicUnlocked01 to MusicUnlocked13. Nothing loops over them,
    /// so adding another needs a field here, a block in MSave and a block in MLoad, all using the
    /// same key string.
    /// </summary>
    int MusicUnlocked01;
    int MusicUnlocked02;
    int MusicUnlocked03;
    int MusicUnlocked04;
    int MusicUnlocked05;
    int MusicUnlocked06;
    int MusicUnlocked07;
    int MusicUnlocked08;
    int MusicUnlocked09;
    int MusicUnlocked10;
    int MusicUnlocked11;
    int MusicUnlocked12;
    int MusicUnlocked13;
    /// <summary>
    /// MLoad treats any stored value other than 1 as a first run, including a missing key, which
    /// GetInt reads as 0.
    /// </summary>
    int IsFirstRun;
    /////////////////////////////////////////////////////////////////////////////////////
    /////////////////////////////////////////////////////////////////////////////////////
    /////////////////////////////////////////////////////////////////////////////////////    


        bool CalledSave;
    
    /// <summary>
    /// Update sets this when it starts MLoad, and nothing in this class sets it back to false. This
    /// instance therefore runs at most one load, and setting IsLoading again later starts no new
    /// one.
    /// </summary>
    bool CalledLoad;
    
    
    
    /// <summary>
    /// Nothing runs at startup, so no load happens until some other code sets GlobalX.IsLoading.
    /// </summary>
    void Start()

    {

    }

    /// <summary>
    /// Runs once per frame. Save is checked before load, so if both flags are raised in the same
    /// frame, MSave first writes the current GlobalX values and MLoad then reads them back. Both
    /// methods run to completion inside this call.
    /// </summary>
    void Update()
    {

        if (GlobalX.IsSaving == true)

        {

            // CalledSave is raised before MSave runs and cleared at its end. If MSave throws
            // partway, IsSaving and CalledSave both stay true, so no further save runs from this
            // instance.
            if (CalledSave == false)

            {

                CalledSave = true;

                MSave();

            }



        }

        if (GlobalX.IsLoading == true)

        {

            // This is the same guard as for saving, but CalledLoad is never cleared, so it opens
            // only once.
            if (CalledLoad == false)

            {

                CalledLoad = true;

                MLoad();

            }

        }

    }

    /////////////////////////////////////////////////////////////////////////////////////
    /////////////////////////////////////////////////////////////////////////////////////
    /////////////////////////////////////////////////////////////////////////////////////

    void MSave()
    { 



        // Every bool is written as 1 for true and 0 for false, matching MLoad, which only treats
        // an exact 1 as true. Storing 0 instead of leaving the key out means a later save can turn
        // a flag back off.
        if (GlobalX.HasSetGraphics == true)
        {

            // HasSetGraphics is the only graphics value written here. MLoad reads the graphics
            // level itself from its own key, MyGraphicsLevel.
            PlayerPrefs.SetInt("HasSetGraphics", 1);


        }

        else {

            PlayerPrefs.SetInt("HasSetGraphics", 0);

        }


        /////////////////////////////////////////////////////////
        //    MUSIC IS UNLOCKED

        if (GlobalX.MusicUnlocked01 == true)
        {

            PlayerPrefs.SetInt("MusicUnlocked01", 1);


        }

        else {

            PlayerPrefs.SetInt("MusicUnlocked01", 0);

        }

        if (GlobalX.MusicUnlocked02 == true)
        {

            PlayerPrefs.SetInt("MusicUnlocked02", 1);


        }

        else {

            PlayerPrefs.SetInt("MusicUnlocked02", 0);

        }

        if (GlobalX.MusicUnlocked03 == true)
        {

            PlayerPrefs.SetInt("MusicUnlocked03", 1);


        }

        else {

            PlayerPrefs.SetInt("MusicUnlocked03", 0);

        }

        if (GlobalX.MusicUnlocked04 == true)
        {

            PlayerPrefs.SetInt("MusicUnlocked04", 1);


        }

        else {

            PlayerPrefs.SetInt("MusicUnlocked04", 0);

        }

        if (GlobalX.MusicUnlocked05 == true)
        {

            PlayerPrefs.SetInt("MusicUnlocked05", 1);


        }

        else {

            PlayerPrefs.SetInt("MusicUnlocked05", 0);

        }

        if (GlobalX.MusicUnlocked06 == true)
        {

            PlayerPrefs.SetInt("MusicUnlocked06", 1);


        }

        else {

            PlayerPrefs.SetInt("MusicUnlocked06", 0);

        }

        if (GlobalX.MusicUnlocked07 == true)
        {

            PlayerPrefs.SetInt("MusicUnlocked07", 1);


        }

        else {

            PlayerPrefs.SetInt("MusicUnlocked07", 0);

        }

        if (GlobalX.MusicUnlocked08 == true)
        {

            PlayerPrefs.SetInt("MusicUnlocked08", 1);


        }

        else {

            PlayerPrefs.SetInt("MusicUnlocked08", 0);

        }

        if (GlobalX.MusicUnlocked09 == true)
        {

            PlayerPrefs.SetInt("MusicUnlocked09", 1);


        }

        else {

            PlayerPrefs.SetInt("MusicUnlocked09", 0);

        }

        if (GlobalX.MusicUnlocked10 == true)
        {

            PlayerPrefs.SetInt("MusicUnlocked10", 1);


        }

        else {

            PlayerPrefs.SetInt("MusicUnlocked10", 0);

        }

        if (GlobalX.MusicUnlocked11 == true)
        {

            PlayerPrefs.SetInt("MusicUnlocked11", 1);


        }

        else {

            PlayerPrefs.SetInt("MusicUnlocked11", 0);

        }


        if (GlobalX.MusicUnlocked12 == true)
        {

            PlayerPrefs.SetInt("MusicUnlocked12", 1);


        }

        else {

            PlayerPrefs.SetInt("MusicUnlocked12", 0);

        }


        // MusicUnlocked13 is the last music key; MLoad reads back the same thirteen names.
        if (GlobalX.MusicUnlocked13 == true)
        {

            PlayerPrefs.SetInt("MusicUnlocked13", 1);


        }

        else {

            PlayerPrefs.SetInt("MusicUnlocked13", 0);

        }



        /////////////////////////////////////////////////////////
        //    AREA IS UNLOCKED

        if (GlobalX.AreaUnlocked01 == true)
        {

            PlayerPrefs.SetInt("AreaUnlocked01", 1);


        }

        else {

            PlayerPrefs.SetInt("AreaUnlocked01", 0);

        }

        if (GlobalX.AreaUnlocked02 == true)
        {

            PlayerPrefs.SetInt("AreaUnlocked02", 1);


        }

        else {

            PlayerPrefs.SetInt("AreaUnlocked02", 0);

        }

        if (GlobalX.AreaUnlocked03 == true)
        {

            PlayerPrefs.SetInt("AreaUnlocked03", 1);


        }

        else {

            PlayerPrefs.SetInt("AreaUnlocked03", 0);

        }

        if (GlobalX.AreaUnlocked04 == true)
        {

            PlayerPrefs.SetInt("AreaUnlocked04", 1);


        }

        else {

            PlayerPrefs.SetInt("AreaUnlocked04", 0);

        }

        if (GlobalX.AreaUnlocked05 == true)
        {

            PlayerPrefs.SetInt("AreaUnlocked05", 1);


        }

        else {

            PlayerPrefs.SetInt("AreaUnlocked05", 0);

        }


        if (GlobalX.AreaUnlocked02 == true)
        {

            PlayerPrefs.SetInt("AreaUnlocked02", 1);


        }

        else {

            PlayerPrefs.SetInt("AreaUnlocked02", 0);

        }


        if (GlobalX.AreaUnlocked03 == true)
        {

            PlayerPrefs.SetInt("AreaUnlocked03", 1);


        }

        else {

            PlayerPrefs.SetInt("AreaUnlocked03", 0);

        }

        if (GlobalX.AreaUnlocked04 == true)
        {

            PlayerPrefs.SetInt("AreaUnlocked04", 1);


        }

        else {

            PlayerPrefs.SetInt("AreaUnlocked04", 0);

        }


        if (GlobalX.AreaUnlocked05 == true)
        {

            PlayerPrefs.SetInt("AreaUnlocked05", 1);


        }

        else {

            PlayerPrefs.SetInt("AreaUnlocked05", 0);

        }
        /////////////////////////////////////////////////////////////////////////////
        //     PUPPY IS UNLOCKED 

        if (GlobalX.PuppyUnlocked01 == true)

        {

            // There are twenty puppy keys, PuppyUnlocked01 to PuppyUnlocked20. Each is written on
            // every save, whether true or false, so a puppy's stored state always follows GlobalX
            // at the moment of saving.
            PlayerPrefs.SetInt("PuppyUnlocked01", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked01", 0);

        }

        if (GlobalX.PuppyUnlocked02 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked02", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked02", 0);

        }

        if (GlobalX.PuppyUnlocked03 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked03", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked03", 0);

        }

        if (GlobalX.PuppyUnlocked04 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked04", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked04", 0);

        }

        if (GlobalX.PuppyUnlocked05 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked05", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked05", 0);

        }

        if (GlobalX.PuppyUnlocked06 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked06", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked06", 0);

        }

        if (GlobalX.PuppyUnlocked07 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked07", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked07", 0);

        }

        if (GlobalX.PuppyUnlocked08 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked08", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked08", 0);

        }

        if (GlobalX.PuppyUnlocked09 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked09", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked09", 0);

        }

        if (GlobalX.PuppyUnlocked10 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked10", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked10", 0);

        }







        if (GlobalX.PuppyUnlocked11 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked11", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked11", 0);

        }

        if (GlobalX.PuppyUnlocked12 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked12", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked12", 0);

        }

        if (GlobalX.PuppyUnlocked13 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked13", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked13", 0);

        }





        if (GlobalX.PuppyUnlocked14 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked14", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked14", 0);

        }

        if (GlobalX.PuppyUnlocked15 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked15", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked15", 0);

        }

        if (GlobalX.PuppyUnlocked16 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked16", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked16", 0);

        }

        if (GlobalX.PuppyUnlocked17 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked17", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked17", 0);

        }

        if (GlobalX.PuppyUnlocked18 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked18", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked18", 0);

        }

        if (GlobalX.PuppyUnlocked19 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked19", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked19", 0);

        }

        // Each PlayerPrefs key is independent, so the order of these blocks has no effect on what
        // MLoad reads back.
        if (GlobalX.PuppyUnlocked20 == true)

        {

            PlayerPrefs.SetInt("PuppyUnlocked20", 1);


        }

        else {

            PlayerPrefs.SetInt("PuppyUnlocked20", 0);

        }







        ///////////////////////////////////////////////////////////////////
            PlayerPrefs.SetString("MusicPlayNumber", GlobalX.MusicPlayNumber.ToString());
        // Counters and levels are written as decimal text using ToString, and MLoad parses them
        // back with Convert.ToUInt32. Each value's text must therefore be a whole number from 0 to
        // 4294967295, or the next load throws when it reaches that key. For example, a gold star
        // count of 12 is stored as "12" and loads back as 12.
        PlayerPrefs.SetString("TotalQustions", GlobalX.TotalQustions.ToString());
            PlayerPrefs.SetString("AILevel", GlobalX.AILevel.ToString());
            PlayerPrefs.SetString("MathType", GlobalX.MathType.ToString());
            PlayerPrefs.SetString("MinusLevel", GlobalX.MinusLevel.ToString());
            PlayerPrefs.SetString("DivideLevel", GlobalX.DivideLevel.ToString());
            PlayerPrefs.SetString("TimesLevel", GlobalX.TimesLevel.ToString());
            PlayerPrefs.SetString("PlusLevel", GlobalX.PlusLevel.ToString());
            PlayerPrefs.SetString("MyGoldStars", GlobalX.MyGoldStars.ToString());
            PlayerPrefs.SetString("MySilverStars", GlobalX.MySilverStars.ToString());
            PlayerPrefs.SetString("MyBronzeStars", GlobalX.MyBronzeStars.ToString());
            PlayerPrefs.SetString("SRPuppyselectedWW", GlobalX.SRPuppyselectedWW.ToString());
            PlayerPrefs.SetString("MyStarCoins", GlobalX.MyStarCoins.ToString());


            // Volumes are stored as floats under the same two keys that MLoad reads first and that
            // its first-run block overwrites.
            PlayerPrefs.SetFloat("MusicVolume", GlobalX.MusicVolume);
            PlayerPrefs.SetFloat("FXVolume", GlobalX.FXVolume);



        // Clearing both flags only after every key is written reopens the path in Update, so the
        // next time IsSaving is set a fresh save runs.
        GlobalX.IsSaving = false;
        CalledSave = false;
    }

    void MLoad()

    {
        // GetFloat returns 0 for a key never written, so on a fresh install both volumes start at
        // 0 here. The first-run block at the end of this method then replaces them with 1 and
        // 0.25. That block has to stay after these reads, or the defaults would be overwritten
        // with 0.
        GlobalX.MusicVolume = PlayerPrefs.GetFloat("MusicVolume");
        GlobalX.FXVolume = PlayerPrefs.GetFloat("FXVolume");

        // The graphics level is read only when its key exists. A missing key leaves
        // GlobalX.MyGraphicsLevel and Unity's current quality level untouched.
        if (PlayerPrefs.HasKey("MyGraphicsLevel")) {

            GlobalX.MyGraphicsLevel = PlayerPrefs.GetInt("MyGraphicsLevel");

            // Only the upper bound is clamped. A stored 7 becomes 5 before it is applied, while
            // stored values of 5 or less pass through unchanged.
            if (GlobalX.MyGraphicsLevel > 5) {

                GlobalX.MyGraphicsLevel = 5;

            }

            // The one-argument SetQualityLevel applies the level straight away, including
            // expensive changes, using the clamped value just stored in GlobalX.
            QualitySettings.SetQualityLevel(GlobalX.MyGraphicsLevel);

        }


        /////////////////////////////////////////////////
        //   BOOLS 

        HasSetGraphics = PlayerPrefs.GetInt("HasSetGraphics");

        // Only an exact 1 counts as true. A missing key reads as 0, and any other stored number
        // also gives false; for example, a stored 2 loads as false.
        if (HasSetGraphics.Equals(1))
        {

            GlobalX.HasSetGraphics = true;

        }

        else {

            GlobalX.HasSetGraphics = false;

        }

        /////////////////////////////////
        //     AREA UNLOCKED

        AreaUnlocked01 = PlayerPrefs.GetInt("AreaUnlocked01");

        // Each area block follows the same steps: read the int, keep it in the mirror field, then
        // compare it with 1. An area that was never saved therefore loads as locked.
        if (AreaUnlocked01.Equals(1))
        {

            GlobalX.AreaUnlocked01 = true;

        }

        else
        {

            GlobalX.AreaUnlocked01 = false;

        }


        AreaUnlocked02 = PlayerPrefs.GetInt("AreaUnlocked02");

        if (AreaUnlocked02.Equals(1))
        {

            GlobalX.AreaUnlocked02 = true;

        }

        else
        {

            GlobalX.AreaUnlocked02 = false;

        }

        AreaUnlocked03 = PlayerPrefs.GetInt("AreaUnlocked03");

        if (AreaUnlocked03.Equals(1))
        {

            GlobalX.AreaUnlocked03 = true;

        }

        else
        {

            GlobalX.AreaUnlocked03 = false;

        }


        AreaUnlocked04 = PlayerPrefs.GetInt("AreaUnlocked04");

        if (AreaUnlocked04.Equals(1))
        {

            GlobalX.AreaUnlocked04 = true;

        }

        else
        {

            GlobalX.AreaUnlocked04 = false;

        }

        AreaUnlocked05 = PlayerPrefs.GetInt("AreaUnlocked05");

        if (AreaUnlocked05.Equals(1))
        {

            GlobalX.AreaUnlocked05 = true;

        }

        else
        {

            GlobalX.AreaUnlocked05 = false;

        }


        // MUSIC  UNLOCKED 
        /////////////////////////////////

        MusicUnlocked01 = PlayerPrefs.GetInt("MusicUnlocked01");

        if (MusicUnlocked01.Equals(1))
        {

            GlobalX.MusicUnlocked01 = true;

        }

        else
        {

            GlobalX.MusicUnlocked01 = true;

        }


        // From MusicUnlocked02 on, a missing key or any value other than 1 loads as false.
        MusicUnlocked02 = PlayerPrefs.GetInt("MusicUnlocked02");

        if (MusicUnlocked02.Equals(1))
        {

            GlobalX.MusicUnlocked02 = true;

        }

        else
        {

            GlobalX.MusicUnlocked02 = false;

        }

        MusicUnlocked03 = PlayerPrefs.GetInt("MusicUnlocked03");

        if (MusicUnlocked03.Equals(1))
        {

            GlobalX.MusicUnlocked03 = true;

        }

        else
        {

            GlobalX.MusicUnlocked03 = false;

        }


        MusicUnlocked04 = PlayerPrefs.GetInt("MusicUnlocked04");

        if (MusicUnlocked04.Equals(1))
        {

            GlobalX.MusicUnlocked04 = true;

        }

        else
        {

            GlobalX.MusicUnlocked04 = false;

        }

        MusicUnlocked05 = PlayerPrefs.GetInt("MusicUnlocked05");

        if (MusicUnlocked05.Equals(1))
        {

            GlobalX.MusicUnlocked05 = true;

        }

        else
        {

            GlobalX.MusicUnlocked05 = false;

        }



        MusicUnlocked06 = PlayerPrefs.GetInt("MusicUnlocked06");

        if (MusicUnlocked06.Equals(1))
        {

            GlobalX.MusicUnlocked06 = true;

        }

        else
        {

            GlobalX.MusicUnlocked06 = false;

        }


        MusicUnlocked07 = PlayerPrefs.GetInt("MusicUnlocked07");

        if (MusicUnlocked07.Equals(1))
        {

            GlobalX.MusicUnlocked07 = true;

        }

        else
        {

            GlobalX.MusicUnlocked07 = false;

        }

        MusicUnlocked08 = PlayerPrefs.GetInt("MusicUnlocked08");

        if (MusicUnlocked08.Equals(1))
        {

            GlobalX.MusicUnlocked08 = true;

        }

        else
        {

            GlobalX.MusicUnlocked08 = false;

        }



        MusicUnlocked09 = PlayerPrefs.GetInt("MusicUnlocked09");

        if (MusicUnlocked09.Equals(1))
        {

            GlobalX.MusicUnlocked09 = true;

        }

        else
        {

            GlobalX.MusicUnlocked09 = false;

        }



        MusicUnlocked10 = PlayerPrefs.GetInt("MusicUnlocked10");

        if (MusicUnlocked10.Equals(1))
        {

            GlobalX.MusicUnlocked10 = true;

        }

        else
        {

            GlobalX.MusicUnlocked10 = false;

        }

        MusicUnlocked11 = PlayerPrefs.GetInt("MusicUnlocked11");

        if (MusicUnlocked11.Equals(1))
        {

            GlobalX.MusicUnlocked11 = true;

        }

        else
        {

            GlobalX.MusicUnlocked11 = false;

        }

        MusicUnlocked12 = PlayerPrefs.GetInt("MusicUnlocked12");

        if (MusicUnlocked12.Equals(1))
        {

            GlobalX.MusicUnlocked12 = true;

        }

        else
        {

            GlobalX.MusicUnlocked12 = false;

        }

        MusicUnlocked13 = PlayerPrefs.GetInt("MusicUnlocked13");

        if (MusicUnlocked13.Equals(1))
        {

            GlobalX.MusicUnlocked13 = true;

        }

        else
        {

            GlobalX.MusicUnlocked13 = false;

        }

        //  PUPPY UNLOCKED 

        PuppyUnlocked01 = PlayerPrefs.GetInt("PuppyUnlocked01");

        // Puppy flags load in key order from 01 to 20, using the same exact-1 rule as the areas.
        if (PuppyUnlocked01.Equals(1))
        {

            GlobalX.PuppyUnlocked01 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked01 = false;

        }


        PuppyUnlocked02 = PlayerPrefs.GetInt("PuppyUnlocked02");

        if (PuppyUnlocked02.Equals(1))
        {

            GlobalX.PuppyUnlocked02 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked02 = false;

        }

        PuppyUnlocked03 = PlayerPrefs.GetInt("PuppyUnlocked03");

        if (PuppyUnlocked03.Equals(1))
        {

            GlobalX.PuppyUnlocked03 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked03 = false;

        }


        PuppyUnlocked04 = PlayerPrefs.GetInt("PuppyUnlocked04");

        if (PuppyUnlocked04.Equals(1))
        {

            GlobalX.PuppyUnlocked04 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked04 = false;

        }

        PuppyUnlocked05 = PlayerPrefs.GetInt("PuppyUnlocked05");

        if (PuppyUnlocked05.Equals(1))
        {

            GlobalX.PuppyUnlocked05 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked05 = false;

        }



        PuppyUnlocked06 = PlayerPrefs.GetInt("PuppyUnlocked06");

        if (PuppyUnlocked06.Equals(1))
        {

            GlobalX.PuppyUnlocked06 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked06 = false;

        }


        PuppyUnlocked07 = PlayerPrefs.GetInt("PuppyUnlocked07");

        if (PuppyUnlocked07.Equals(1))
        {

            GlobalX.PuppyUnlocked07 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked07 = false;

        }


        PuppyUnlocked08 = PlayerPrefs.GetInt("PuppyUnlocked08");

        if (PuppyUnlocked08.Equals(1))
        {

            GlobalX.PuppyUnlocked08 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked08 = false;

        }



        PuppyUnlocked09 = PlayerPrefs.GetInt("PuppyUnlocked09");

        if (PuppyUnlocked09.Equals(1))
        {

            GlobalX.PuppyUnlocked09 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked09 = false;

        }



        PuppyUnlocked10 = PlayerPrefs.GetInt("PuppyUnlocked10");

        if (PuppyUnlocked10.Equals(1))
        {

            GlobalX.PuppyUnlocked10 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked10 = false;

        }

        PuppyUnlocked11 = PlayerPrefs.GetInt("PuppyUnlocked11");

        if (PuppyUnlocked11.Equals(1))
        {

            GlobalX.PuppyUnlocked11 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked11 = false;

        }

        PuppyUnlocked12 = PlayerPrefs.GetInt("PuppyUnlocked12");

        if (PuppyUnlocked12.Equals(1))
        {

            GlobalX.PuppyUnlocked12 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked12 = false;

        }

        PuppyUnlocked13 = PlayerPrefs.GetInt("PuppyUnlocked13");

        if (PuppyUnlocked13.Equals(1))
        {

            GlobalX.PuppyUnlocked13 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked13 = false;

        }

        PuppyUnlocked14 = PlayerPrefs.GetInt("PuppyUnlocked14");

        if (PuppyUnlocked14.Equals(1))
        {

            GlobalX.PuppyUnlocked14 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked14 = false;

        }


        PuppyUnlocked15 = PlayerPrefs.GetInt("PuppyUnlocked15");

        if (PuppyUnlocked15.Equals(1))
        {

            GlobalX.PuppyUnlocked15 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked15 = false;

        }

        PuppyUnlocked16 = PlayerPrefs.GetInt("PuppyUnlocked16");

        if (PuppyUnlocked16.Equals(1))
        {

            GlobalX.PuppyUnlocked16 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked16 = false;

        }


        PuppyUnlocked17 = PlayerPrefs.GetInt("PuppyUnlocked17");

        if (PuppyUnlocked17.Equals(1))
        {

            GlobalX.PuppyUnlocked17 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked17 = false;

        }

        PuppyUnlocked18 = PlayerPrefs.GetInt("PuppyUnlocked18");

        if (PuppyUnlocked18.Equals(1))
        {

            GlobalX.PuppyUnlocked18 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked18 = false;

        }

        PuppyUnlocked19 = PlayerPrefs.GetInt("PuppyUnlocked19");

        if (PuppyUnlocked19.Equals(1))
        {

            GlobalX.PuppyUnlocked19 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked19 = false;

        }

        // PuppyUnlocked20 is the last bool key. After it, the int mirror fields hold the raw
        // stored numbers for every unlock that was read.
        PuppyUnlocked20 = PlayerPrefs.GetInt("PuppyUnlocked20");

        if (PuppyUnlocked20.Equals(1))
        {

            GlobalX.PuppyUnlocked20 = true;

        }

        else
        {

            GlobalX.PuppyUnlocked20 = false;

        }



        /////////////////////////////////////////////////////////////////////
        ///////////////////////////////////////////////////////////////////
        // SET STRING HERE AND WHEN IVE LOADED ALL THE STRINGS BELOW SET DEFAULT

        MusicPlayNumber = PlayerPrefs.GetString("MusicPlayNumber");

        // Each string key below goes through the same check: the empty text that a missing key
        // returns gives the default, and anything else is parsed. Convert.ToUInt32 throws
        // FormatException on text that isn't a number, and OverflowException on a negative number
        // or one above 4294967295. A throw ends MLoad at that key, leaving the later keys unread,
        // IsLoading still true and InitalLoadEnded unchanged.
        if (MusicPlayNumber.Equals(string.Empty))
        {

            GlobalX.MusicPlayNumber = 0;

        }

        else if (MusicPlayNumber.Equals(null))
        {

            GlobalX.MusicPlayNumber = 0;

        }

        else {

            // For example, a stored "3" gives 3, while a missing key has already taken the empty
            // branch above and gives 0.
            GlobalX.MusicPlayNumber = System.Convert.ToUInt32(MusicPlayNumber);

        }


        // Unlike the other counters, this one defaults to 1 when never saved, so a fresh install
        // starts with a question total of 1 rather than 0. The key is spelled TotalQustions, and
        // MSave must use exactly the same string or the saved value is never found.
        TotalQustions = PlayerPrefs.GetString("TotalQustions");

        if (TotalQustions.Equals(string.Empty))
        {

            GlobalX.TotalQustions = 1;

        }

        else if (TotalQustions.Equals(null))
        {

            GlobalX.TotalQustions = 1;

        }

        else {

            GlobalX.TotalQustions = System.Convert.ToUInt32(TotalQustions);

        }



        /////
        AILevel = PlayerPrefs.GetString("AILevel");

        if (AILevel.Equals(string.Empty))
        {

            GlobalX.AILevel = 0;

        }

        else if (AILevel.Equals(null))
        {

            GlobalX.AILevel = 0;

        }

        else {

            GlobalX.AILevel = System.Convert.ToUInt32(AILevel);

        }




        /////
        MathType = PlayerPrefs.GetString("MathType");

        // MathType is restored as a plain number with no range check, and a missing key gives 0.
        if (MathType.Equals(string.Empty))
        {

            GlobalX.MathType = 0;

        }

        else if (MathType.Equals(null))
        {

            GlobalX.MathType = 0;

        }

        else {

            GlobalX.MathType = System.Convert.ToUInt32(MathType);

        }




        /////
        MinusLevel = PlayerPrefs.GetString("MinusLevel");

        if (MinusLevel.Equals(string.Empty))
        {

            GlobalX.MinusLevel = 0;

        }

        else if (MinusLevel.Equals(null))
        {

            GlobalX.MinusLevel = 0;

        }

        else {

            GlobalX.MinusLevel = System.Convert.ToUInt32(MinusLevel);

        }




        /////
        PlusLevel = PlayerPrefs.GetString("PlusLevel");

        if (PlusLevel.Equals(string.Empty))
        {

            GlobalX.PlusLevel = 0;

        }

        else if (PlusLevel.Equals(null))
        {

            GlobalX.PlusLevel = 0;

        }

        else {

            GlobalX.PlusLevel = System.Convert.ToUInt32(PlusLevel);

        }




        /////
        DivideLevel = PlayerPrefs.GetString("DivideLevel");

        if (DivideLevel.Equals(string.Empty))
        {

            GlobalX.DivideLevel = 0;

        }

        else if (DivideLevel.Equals(null))
        {

            GlobalX.DivideLevel = 0;

        }

        else {

            GlobalX.DivideLevel = System.Convert.ToUInt32(DivideLevel);

        }



        /////
        TimesLevel = PlayerPrefs.GetString("TimesLevel");

        if (TimesLevel.Equals(string.Empty))
        {

            GlobalX.TimesLevel = 0;

        }

        else if (TimesLevel.Equals(null))
        {

            GlobalX.TimesLevel = 0;

        }

        else {

            GlobalX.TimesLevel = System.Convert.ToUInt32(TimesLevel);

        }



        /////
        SRPuppyselectedWW = PlayerPrefs.GetString("SRPuppyselectedWW");

        // SRPuppyselectedWW is parsed like the levels above and defaults to 0 when missing.
        if (SRPuppyselectedWW.Equals(string.Empty))
        {

            GlobalX.SRPuppyselectedWW = 0;

        }

        else if (SRPuppyselectedWW.Equals(null))
        {

            GlobalX.SRPuppyselectedWW = 0;

        }

        else {

            GlobalX.SRPuppyselectedWW = System.Convert.ToUInt32(SRPuppyselectedWW);

        }

        /////
        MyStarCoins = PlayerPrefs.GetString("MyStarCoins");

        // Star coins and the three star totals below default to 0 for a new player, and each is
        // parsed with the same uint rules.
        if (MyStarCoins.Equals(string.Empty))
        {

            GlobalX.MyStarCoins = 0;

        }

        else if (MyStarCoins.Equals(null))
        {

            GlobalX.MyStarCoins = 0;

        }

        else {

            GlobalX.MyStarCoins = System.Convert.ToUInt32(MyStarCoins);

        }



        /////
        MyGoldStars = PlayerPrefs.GetString("MyGoldStars");

        if (MyGoldStars.Equals(string.Empty))
        {

            GlobalX.MyGoldStars = 0;

        }

        else if (MyGoldStars.Equals(null))
        {

            GlobalX.MyGoldStars = 0;

        }

        else {

            GlobalX.MyGoldStars = System.Convert.ToUInt32(MyGoldStars);

        }



        /////
        MySilverStars = PlayerPrefs.GetString("MySilverStars");

        if (MySilverStars.Equals(string.Empty))
        {

            GlobalX.MySilverStars = 0;

        }

        else if (MySilverStars.Equals(null))
        {

            GlobalX.MySilverStars = 0;

        }

        else {

            GlobalX.MySilverStars = System.Convert.ToUInt32(MySilverStars);

        }

        /////
        MyBronzeStars = PlayerPrefs.GetString("MyBronzeStars");

        if (MyBronzeStars.Equals(string.Empty))
        {

            GlobalX.MyBronzeStars = 0;

        }

        else if (MyBronzeStars.Equals(null))
        {

            GlobalX.MyBronzeStars = 0;

        }

        else {

            GlobalX.MyBronzeStars = System.Convert.ToUInt32(MyBronzeStars);

        }


        // IsFirstRun is read after every other key, so the first-run volume defaults overwrite the
        // zeros that GetFloat gave at the start.
        IsFirstRun = PlayerPrefs.GetInt("IsFirstRun");

        if (IsFirstRun.Equals(1)) {

        }
        else
        {

            // These are the first-run defaults: effects at full volume 1 and music at 0.25, with
            // GlobalX.MusicVolChanged set to true alongside the new music volume.
            GlobalX.FXVolume = 1F;
            GlobalX.MusicVolume = 0.25F;
            GlobalX.MusicVolChanged = true;

            // The defaults go straight into PlayerPrefs, so the next load finds them without
            // waiting for MSave. Storing IsFirstRun as 1 afterwards makes later loads skip this
            // block.
            PlayerPrefs.SetFloat("MusicVolume", GlobalX.MusicVolume);
            PlayerPrefs.SetFloat("FXVolume", GlobalX.FXVolume);
            

            PlayerPrefs.SetInt("IsFirstRun", 1);
        }



        // These two assignments are reached only when every step above has succeeded. Clearing
        // IsLoading stops Update from checking for a load again, while CalledLoad stays true.
        GlobalX.IsLoading = false;
        GlobalX.InitalLoadEnded = true;

    }



}
