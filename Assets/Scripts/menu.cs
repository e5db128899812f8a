/*
 * Runs the main menu as an immediate-mode GUI. Start shows an ad banner and loads textures from
 * Resources, Update toggles the static isQuit flag on Escape, and OnGUI draws either a play button
 * or a quit confirmation panel depending on that flag. Pressing play starts an activity indicator,
 * loads scene 1 and sets the static isPlay flag.
 */
using System;
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;
/// <summary>
/// this scrip contains all the methods for my Main menu
/// </summary>

[Serializable]
public class menu : MonoBehaviour
{

    
    #region Private Variables
    private bool isPause;
    //my textures

    private Texture2D mainMenuBtnBG;
    private Texture missionBtn;
    private Texture helpBtn;
    private Texture helpText;
    private Texture startBtn;
    private Texture instructionBG;
    private Texture backText;
    private Texture musicOnText;
    private Texture musicOffText;
    private Texture texShare;
    private Texture texApp;
    private Texture texSoundOn;
    private Texture texSoundOff;
    private Texture texTitle;
    private Texture texBG;
    private Texture texQuit;
    private Texture texTryMe;
    #endregion


    #region  Public Variables
    public Texture bg;
    [NonSerialized]
    public static bool isQuit = false;
    public GUISkin mySkin;
    public int playerHealth;
    [NonSerialized]
    public static bool isPlay = false;

    #endregion

    #region  Private Variables
    /// <summary>
    /// Screen size is read once, when the component is created, and all layout below scales from
    /// it.
    /// </summary>
    private float SW = Screen.width;
    private float SH = Screen.height;
    /// <summary>
    /// A square with sides of 25.6% of the screen height in the bottom-left corner; at 1000 pixels
    /// high it is 256 pixels wide at (0, 744).
    /// </summary>
    private Rect rectTryMe = new Rect(0f, Screen.height - Screen.height * 0.256f, Screen.height * 0.256f, Screen.height * 0.256f);
    private bool istexTryMe = true;
    #endregion

    public GameObject MenuAudio;
    void Start()
    {
        // The banner is requested before bannerView is used to show it.
        GoogleMobileAdsScript.RequestBanner();
      
        GoogleMobileAdsScript.bannerView.Show();

        LoadMyResources();
        
    }


    void Update()
    {
        // GetKeyDown fires once per press, so each Escape press flips between the menu and the
        // quit panel.
        if (Input.GetKeyDown(KeyCode.Escape))
            isQuit = !isQuit;
    }

    
    void OnGUI()
    {
        GUI.skin = mySkin;

        GUI.DrawTexture(new Rect(SH * 0, SH * 0, SW * 1, SH * 1), bg);
        if (!isQuit)
        {
          
            
            // At 1280x720 this button is the rectangle (512, 144, 512, 216).
            if (GUI.Button(new Rect(SW * 0.4f, SH * 0.2f, SW * 0.4f, SH * 0.3f), missionBtn, mySkin.customStyles[0]))
            {
                // The coroutine runs to its first yield at once, so the indicator is already
                // started before the level loads.
                StartCoroutine(Load());
                Application.LoadLevel(1);
                isPlay = true;

            }
            
        }
        else
        {
            GUI.DrawTexture(new Rect(SW * 0.25f, SH * 0.3f, SW * 0.5f, SH * 0.421f), texQuit);

            // These buttons are sized from screen height but placed from screen width; the left
            // one quits, the right one closes the panel.
            if (GUI.Button(new Rect(SW * 0.26f, SH * 0.3f + SH * 0.28f, SH * 0.25f, SH * 0.13f), "", mySkin.customStyles[0]))
                Application.Quit();
            if (GUI.Button(new Rect(SW * 0.26f + SW * 0.335f, SH * 0.3f + SH * 0.28f, SH * 0.25f, SH * 0.13f), "", mySkin.customStyles[0]))
                isQuit = false;
        }
    }

    public virtual void LoadMyResources()
    {
        // Resources.Load returns null for a name not found in a Resources folder, leaving that
        // texture null.
        mainMenuBtnBG = (Texture2D)Resources.Load("buttonsBg", typeof(Texture2D));
        missionBtn = (Texture)Resources.Load("missionBtn", typeof(Texture));
        helpBtn = (Texture)Resources.Load("helpBtn", typeof(Texture));
        helpText = (Texture)Resources.Load("HelpScreen", typeof(Texture));
        instructionBG = (Texture)Resources.Load("instructionBG", typeof(Texture));
        musicOnText = (Texture)Resources.Load("musicOn", typeof(Texture));
        musicOffText = (Texture)Resources.Load("musicOff", typeof(Texture));

        texShare = (Texture)Resources.Load("texShare", typeof(Texture));
        texApp = (Texture)Resources.Load("texApp", typeof(Texture));
        texSoundOn = (Texture)Resources.Load("texSoundOn", typeof(Texture));
        texSoundOff = (Texture)Resources.Load("texSoundOff", typeof(Texture));
        texTitle = (Texture)Resources.Load("texTitle", typeof(Texture));
        texBG = (Texture)Resources.Load("texBG", typeof(Texture));
        texQuit = (Texture)Resources.Load("texQuit", typeof(Texture));
        texTryMe = (Texture)Resources.Load("texTryMe", typeof(Texture));
    }

    public virtual IEnumerator Load()
    {
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        Handheld.StartActivityIndicator();
        // Waiting zero seconds resumes on the next frame, and the coroutine then ends without
        // stopping the indicator.
        yield return new WaitForSeconds(0);

    }
}
