/*
 * Switches a level-select scene between a start screen and three difficulty panels, keeping at
 * most one visible and calling AdsManager methods on each switch. Start sets Constants.LevelScreen
 * and shows only the start screen. Each difficulty button shows its own panel. back_from_levels
 * returns to the start screen, and Back_button leaves the scene.
 */
using UnityEngine;
public class diff : MonoBehaviour
{
    public GameObject BeginnerScreen, InterScreen, ExpertScreen, start_screen;

    // Use this for initialization
    void Start()
    {
        AdsManager.Instance.nativeaddsmall();
        Constants.LevelScreen = true;
        start_screen.SetActive(true);
        BeginnerScreen.SetActive(false);
        InterScreen.SetActive(false);
        ExpertScreen.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// All three difficulty handlers work the same way: they make the ad calls first, then turn on
    /// exactly one panel and turn off the start screen.
    /// </summary>
    public void begginer_clicked()
    {
        AdsManager.Instance.ShowHeyzappadd();
        AdsManager.Instance.nativeLevels();
        start_screen.SetActive(false);
        BeginnerScreen.SetActive(true);
        InterScreen.SetActive(false);
        ExpertScreen.SetActive(false);
    }

    public void inter_clicked()
    {
        AdsManager.Instance.ShowHeyzappadd();
        AdsManager.Instance.nativeLevels();
        start_screen.SetActive(false);
        BeginnerScreen.SetActive(false);
        InterScreen.SetActive(true);
        ExpertScreen.SetActive(false);
    }

    public void expert_clicked()
    {
        AdsManager.Instance.ShowHeyzappadd();
        AdsManager.Instance.nativeLevels();
        start_screen.SetActive(false);
        BeginnerScreen.SetActive(false);
        InterScreen.SetActive(false);
        ExpertScreen.SetActive(true);
    }

    public void Back_button()
    {
        AdsManager.Instance.Nativeamediumdestroy();
        // LoadLevel uses the scene's build index, so reordering the scenes in the build settings
        // changes where Back goes.
        Application.LoadLevel(2);
    }

    public void back_from_levels()
    {
        // All three native destroy calls run here, while Back_button calls only the medium one.
        AdsManager.Instance.Nativealargedestroy();
        AdsManager.Instance.Nativeamediumdestroy();
        AdsManager.Instance.NativeaSmalldestroy();
        start_screen.SetActive(true);
        BeginnerScreen.SetActive(false);
        InterScreen.SetActive(false);
        ExpertScreen.SetActive(false);
    }

}
