using UnityEngine;

/// <summary>
/// Full-screen level picker that pages through thirty textures with next and previous buttons, and
/// returns to scene 0 on Escape or the top-left button.
/// </summary>
public class moveCmeraMenu : MonoBehaviour {
	/// <summary>
	/// Pages are shown in field order: counter 0 draws GameLevel1 and counter 29 draws Gamelevel30,
	/// so each texture must be assigned in the Inspector for its page to show.
	/// </summary>
	public Texture GameLevel1;
	public Texture Gamelevel2;
	public Texture Gamelevel3;
	public Texture GameLevel4;
	public Texture Gamelevel5;
	public Texture Gamelevel6;
	public Texture Gamelevel7;
	public Texture Gamelevel8;
	public Texture Gamelevel9;
	public Texture Gamelevel10;
	public Texture Gamelevel11;
	public Texture Gamelevel12;
	public Texture Gamelevel13;
	public Texture Gamelevel14;
	public Texture Gamelevel15;
	public Texture Gamelevel16;
	public Texture Gamelevel17;
	public Texture Gamelevel18;
	public Texture Gamelevel19;
	public Texture Gamelevel20;
	public Texture Gamelevel21;
	public Texture Gamelevel22;
	public Texture Gamelevel23;
	public Texture Gamelevel24;
	public Texture Gamelevel25;
	public Texture Gamelevel26;
	public Texture Gamelevel27;
	public Texture Gamelevel28;
	public Texture Gamelevel29;
	public Texture Gamelevel30;
	
	/// <summary>
	/// Buttons read customStyles[0], [1] and [2] from this skin, so it needs at least three custom
	/// styles.
	/// </summary>
	public GUISkin skins;
	public float localSpeed = 5;
	/// <summary>
	/// Zero-based page index, kept between 0 and 29 because the next button is hidden on page 29
	/// and the previous button is hidden on page 0.
	/// </summary>
	public int counter;
	
	
	private int unlockedLevels;
	/// <summary>
	/// SW and SH are read once, when the component is created, so every Rect below is sized to the
	/// screen as it was then.
	/// </summary>
	private float SW = Screen.width;
	private float SH = Screen.height;
	// Use this for initialization
	void Start () {
		// An interstitial is requested first, and shown only if GoogleMobileAdsScript.interstitial
		// already reports it loaded.
		GoogleMobileAdsScript.RequestInterstitial();
		
		if (GoogleMobileAdsScript.interstitial.IsLoaded()) {
			GoogleMobileAdsScript.ShowInterstitial();
			print ("show ads");
		}
		
		// Every time the scene starts, paging begins at the first texture.
		counter = 0;
		unlockedLevels = PlayerPrefs.GetInt("unlockedLevels",0);
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// Escape (the back key on Android) loads scene index 0, as the top-left button does.
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Application.LoadLevel(0);
			
			if (GoogleMobileAdsScript.interstitial.IsLoaded()) {
				GoogleMobileAdsScript.ShowInterstitial();
				print ("show ads");
			}
		}
	
	}
	
	
	/// <summary>
	/// OnGUI can run several times per frame, once for each GUI event, but GUI.Button returns true
	/// only for the event that completes a click, so counter moves by one per click.
	/// </summary>
	void OnGUI () {
		GUI.skin = skins;	
		
		// The page texture is drawn first, over the whole screen, so the buttons drawn afterwards
		// appear on top of it.
		if (counter==0) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),GameLevel1);
			
		} else if (counter==1) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel2);
		}
		
		else if (counter==2) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel3);
		}
		
		else if (counter==3) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),GameLevel4);
		}
		
		else if (counter==4) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel5);
		}
		else if (counter==5) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel6);
		}
		
		else if (counter==6) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel7);
		}
		
		else if (counter==7) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel8);
		}
		else if (counter==8) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel9);
		}
		
		else if (counter==9) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel10);
		}
		
		else if (counter==10) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel11);
		}
		else if (counter==11) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel12);
		}
		
		else if (counter==12) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel13);
		}
		
		else if (counter==13) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel14);
		}
		else if (counter==14) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel15);
		}
		
		else if (counter==15) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel16);
		}
		
		else if (counter==16) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel17);
		}
		else if (counter==17) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel18);
		}
		
		else if (counter==18) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel19);
		}
		
		else if (counter==19) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel20);
		}
		else if (counter==20) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel21);
		}
		
		else if (counter==21) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel22);
		}
		
		else if (counter==22) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel23);
		}
		else if (counter==23) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel24);
		}
		
		else if (counter==24) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel25);
		}
		else if (counter==25) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel26);
		}
		
		else if (counter==26) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel27);
		}
		
		else if (counter==27) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel28);
		}
		else if (counter==28) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel29);
		}
		
		else if (counter==29) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Gamelevel30);
		}
		
		// The home button at the top-left loads scene 0, then shows the interstitial if it is
		// loaded.
		if (GUI.Button (new Rect(SW*0.003f,SW*0.002f,SW*0.15f,SH*0.15f), "", skins.customStyles[0])) {
			Application.LoadLevel(0);
			
			if (GoogleMobileAdsScript.interstitial.IsLoaded()) {
				GoogleMobileAdsScript.ShowInterstitial();
				print ("show ads");
			}
		}
		
		// Because of this branch, no next button is drawn on page 29, so counter cannot go past 29
		// (Gamelevel30).
		if (counter == 29) {
			
			
		} else if (GUI.Button (new Rect(SW*0.85f,SH*0.4f,SW*0.2f,SH*0.2f),"",skins.customStyles[1]) ) {
				counter++;	
			}
		
		
		
		// Likewise, on page 0 no previous button is drawn, for example going back from page 1
		// leaves counter at 0 with only the next button showing.
		if (counter ==0){
			
		} else if (GUI.Button (new Rect (SW*-0.07f,SH*0.4f,SW*0.2f,SH*0.2f),"",skins.customStyles[2])) {
			counter--;
			if (counter<0) {
				Application.LoadLevel(0);
			}
		}
			
	}
	
}
