/*
 * Runs a level-select screen whose object survives scene loads. Start locks buttons 2 to 30 and
 * restores saved progress from PlayerPrefs. While Constants.LevelScreen is true, Update reads the
 * stored "Level" every frame and unlocks each button up to that number. The LoadLevelN handlers
 * clear LevelScreen and open build index N+3. SetLevel raises the stored level by one, saves it
 * and opens that level through LoadLevel, so PlayerPrefs "Level" is the progress value that Start,
 * Update and SetLevel share.
 */
using UnityEngine;
using UnityEngine.UI;

public class player2 : MonoBehaviour {

    /// <summary>
    /// Each levelN_button must be assigned in the inspector and carry a Button component, because
    /// Start and Update call GetComponent&lt;Button&gt;() on it; an unassigned field throws
    /// NullReferenceException. Start and Update never touch level1_button, so it keeps whatever
    /// state the scene gives it.
    /// </summary>
    public Transform level1_button;
	public Transform level2_button;
	public Transform level3_button;
	public Transform level4_button;
	public Transform level5_button;
	public Transform level6_button;
	public Transform level7_button;
	public Transform level8_button;
	public Transform level9_button;
	public Transform level10_button;
	public Transform level11_button;
	public Transform level12_button;
	public Transform level13_button;
	public Transform level14_button;
	public Transform level15_button;
	public Transform level16_button;
	public Transform level17_button;
	public Transform level18_button;
	public Transform level19_button;
	public Transform level20_button;
	public Transform level21_button;
	public Transform level22_button;
	public Transform level23_button;
	public Transform level24_button;
	public Transform level25_button;
	public Transform level26_button;
	public Transform level27_button;
	public Transform level28_button;
	public Transform level29_button;
	public Transform level30_button;



	public bool sounds_enabled = false;
	public int s;
	/// <summary>
	/// SetLevel writes the level number chosen next here, and LoadLevel turns it into a build
	/// index, so it must hold a level number before LoadLevel runs.
	/// </summary>
	public int setlevel;

	/// <summary>
	/// Holds the stored "Level", the highest level unlocked. Start loads it once and Update
	/// refreshes it on every frame of the level screen.
	/// </summary>
	public int mylevel;
	
	void Awake () {
		// Keeps this object alive across Application.LoadLevel calls, so SetLevel and LoadLevel
		// stay callable from the level scenes it opens.
		DontDestroyOnLoad (this.gameObject);
	}
	// Use this for initialization
	void Start () {

		// Locks every button except level 1 once at start, and Update then re-enables the ones
		// progress allows. Update only ever sets interactable to true, so a button stays unlocked
		// for the rest of this object's life once unlocked.
		level2_button.GetComponent<Button>().interactable = false;
		level3_button.GetComponent<Button>().interactable = false;     
		level4_button.GetComponent<Button>().interactable = false;
		level5_button.GetComponent<Button>().interactable = false;
		level6_button.GetComponent<Button>().interactable = false;
		level7_button.GetComponent<Button>().interactable = false;
		level8_button.GetComponent<Button>().interactable = false;
		level9_button.GetComponent<Button>().interactable = false;  
		level10_button.GetComponent<Button>().interactable = false;     
		level11_button.GetComponent<Button>().interactable = false;
		level12_button.GetComponent<Button>().interactable = false;
		level13_button.GetComponent<Button>().interactable = false;
		level14_button.GetComponent<Button>().interactable = false;
		level15_button.GetComponent<Button>().interactable = false;
		level16_button.GetComponent<Button>().interactable = false;
		level17_button.GetComponent<Button>().interactable = false;     
		level18_button.GetComponent<Button>().interactable = false;
		level19_button.GetComponent<Button>().interactable = false;
		level20_button.GetComponent<Button>().interactable = false;
		level21_button.GetComponent<Button>().interactable = false;
		level22_button.GetComponent<Button>().interactable = false;
		level23_button.GetComponent<Button>().interactable = false;     
		level24_button.GetComponent<Button>().interactable = false;
		level25_button.GetComponent<Button>().interactable = false;
		level26_button.GetComponent<Button>().interactable = false;
		level27_button.GetComponent<Button>().interactable = false;
		level28_button.GetComponent<Button>().interactable = false;
		level29_button.GetComponent<Button>().interactable = false;
		level30_button.GetComponent<Button>().interactable = false;

		// On first run there is no "Level" key, so it is seeded with 1, and xp is not loaded and
		// mylevel stays at its default 0. Later runs restore both the level and xp. GetInt("xp")
		// returns 0 if only "Level" exists.
		if (PlayerPrefs.HasKey ("Level")){
			mylevel = PlayerPrefs.GetInt("Level");
			Constants.xp = PlayerPrefs.GetInt("xp");
		}else{
			PlayerPrefs.SetInt("Level",1);
		}
    }
	
	// Update is called once per frame
	void Update () {
        if(Constants.LevelScreen == true)
        {
        // Reads PlayerPrefs again each frame rather than trusting the cached mylevel, so a value
        // SetLevel stores shows up on the next frame the level screen is active.
        mylevel = PlayerPrefs.GetInt("Level");

            // Button N unlocks when mylevel > N-1, that is mylevel >= N. For example, a stored
            // Level of 3 enables buttons 2 and 3 and leaves 4 through 30 as they were. Any value
            // of 30 or more unlocks all of them.
            if (mylevel > 1){
                level2_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 2)
            {
                level3_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 3)
            {
                level4_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 4)
            {
                level5_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 5)
            {
                level6_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 6)
            {
                level7_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 7)
            {
                level8_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 8)
            {
                level9_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 9)
            {
                level10_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 10)
            {
                level11_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 11)
            {
                level12_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 12)
            {
                level13_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 13)
            {
                level14_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 14)
            {
                level15_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 15)
            {
                level16_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 16)
            {
                level17_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 17)
            {
                level18_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 18)
            {
                level19_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 19)
            {
                level20_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 20)
            {
                level21_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 21)
            {
                level22_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 22)
            {
                level23_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 23)
            {
                level24_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 24)
            {
                level25_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 25)
            {
                level26_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 26)
            {
                level27_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 27)
            {
                level28_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 28)
            {
                level29_button.GetComponent<Button>().interactable = true;
            }
            if (mylevel > 29)
            {
                // This is the last check. A value above 30 unlocks nothing beyond button 30.
                level30_button.GetComponent<Button>().interactable = true;
            }
        }
    }

	/// <summary>
	/// Reads the stored level three times, and the 30 bound caps progress. For example, stored 7
	/// becomes setlevel 8, is saved, and LoadLevel opens build index 11.
	/// </summary>
	public void SetLevel(){
		print ("Current Level is : " + PlayerPrefs.GetInt ("Level")+ "now changing it to " + (PlayerPrefs.GetInt ("Level")+1)  );
		if (PlayerPrefs.GetInt ("Level") < 30) {
						setlevel = PlayerPrefs.GetInt ("Level");
						setlevel++;

						// PlayerPrefs.Save writes the new value to disk right away, so the unlock
						// survives the game being closed before the next automatic save.
						PlayerPrefs.SetInt ("Level", setlevel);
						PlayerPrefs.Save ();
						print ("Now value of Levels is :" + setlevel);
						LoadLevel ();
				} else {
						// With stored level 30 or more there is no next level. The stored value is
						// left unchanged and build index 1 loads instead.
						Application.LoadLevel (1);
				}
	}

	/// <summary>
	/// Clearing LevelScreen stops Update from polling and touching the buttons while a level is
	/// played. Level N maps to build index N+3, so Build Settings must list the thirty level scenes
	/// in order at indices 4 through 33.
	/// </summary>
	public void LoadLevel1(){
        Constants.LevelScreen = false;
        Application.LoadLevel (4);
	}

	public void LoadLevel2(){
        Constants.LevelScreen = false;
        Application.LoadLevel (5);
	}

	public void LoadLevel3(){
        Constants.LevelScreen = false;
        Application.LoadLevel (6);
	}

	public void LoadLevel4(){
        Constants.LevelScreen = false;
        Application.LoadLevel (7);
	}

	public void LoadLevel5(){
        Constants.LevelScreen = false;
        Application.LoadLevel (8);
	}

	public void LoadLevel6(){
        Constants.LevelScreen = false;
        Application.LoadLevel (9);
	}

	public void LoadLevel7(){
        Constants.LevelScreen = false;
        Application.LoadLevel (10);
	}

	public void LoadLevel8(){
        Constants.LevelScreen = false;
        Application.LoadLevel (11);
	}

	public void LoadLevel9(){
        Constants.LevelScreen = false;
        Application.LoadLevel (12);
	}

	public void LoadLevel10(){
        Constants.LevelScreen = false;
        Application.LoadLevel (13);
	}

	/// <summary>
	/// Level 11 follows the same N+3 rule and opens build index 14. Every handler from here to
	/// LoadLevel30 continues that pattern.
	/// </summary>
	public void LoadLevel11(){
        Constants.LevelScreen = false;
        Application.LoadLevel (14);
	}

	public void LoadLevel12(){
        Constants.LevelScreen = false;
        Application.LoadLevel (15);
	}

	public void LoadLevel13(){
        Constants.LevelScreen = false;
        Application.LoadLevel (16);
	}

	public void LoadLevel14(){
        Constants.LevelScreen = false;
        Application.LoadLevel (17);
	}

	public void LoadLevel15(){
        Constants.LevelScreen = false;
        Application.LoadLevel (18);
	}

	public void LoadLevel16(){
        Constants.LevelScreen = false;
        Application.LoadLevel (19);
	}

	public void LoadLevel17(){
        Constants.LevelScreen = false;
        Application.LoadLevel (20);
	}

	public void LoadLevel18(){
        Constants.LevelScreen = false;
        Application.LoadLevel (21);
	}

	public void LoadLevel19(){
        Constants.LevelScreen = false;
        Application.LoadLevel (22);
	}

	public void LoadLevel20(){
        Constants.LevelScreen = false;
        Application.LoadLevel (23);
	}

	public void LoadLevel21(){
        Constants.LevelScreen = false;
        Application.LoadLevel (24);
	}

	public void LoadLevel22(){
        Constants.LevelScreen = false;
        Application.LoadLevel (25);
	}

	public void LoadLevel23(){
        Constants.LevelScreen = false;
        Application.LoadLevel (26);
	}

	public void LoadLevel24(){
        Constants.LevelScreen = false;
        Application.LoadLevel (27);
	}

	public void LoadLevel25(){
        Constants.LevelScreen = false;
        Application.LoadLevel (28);
	}

	public void LoadLevel26(){
        Constants.LevelScreen = false;
        Application.LoadLevel (29);
	}

	public void LoadLevel27(){
        Constants.LevelScreen = false;
        Application.LoadLevel (30);
	}

	public void LoadLevel28(){
        Constants.LevelScreen = false;
        Application.LoadLevel (31);
	}

	public void LoadLevel29(){
        Constants.LevelScreen = false;
        Application.LoadLevel (32);
	}

	/// <summary>
	/// Level 30 opens build index 33, the last level scene. SetLevel never advances past 30, so
	/// LoadLevel reaches at most index 33 as well.
	/// </summary>
	public void LoadLevel30(){
        Constants.LevelScreen = false;
        Application.LoadLevel (33);
	}

	/// <summary>
	/// Opens setlevel's level scene, build index setlevel plus three, as LoadLevelN does.
	/// </summary>
	public void LoadLevel(){
        // Clears LevelScreen just as the button handlers do, so reaching a level through SetLevel
        // also stops Update's per-frame unlocking. For example, setlevel 12 gives index 15, the
        // same scene LoadLevel12 opens.
        Constants.LevelScreen = false;
        Application.LoadLevel (setlevel + 3);
	}

}
