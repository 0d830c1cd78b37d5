/*
 * Runs the main menu. On start it finds the object tagged BGM, then plays or pauses that audio and
 * the global AudioListener according to the stored isMusic preference. It then requests a top
 * banner ad and an interstitial ad. The button handlers open external pages, load the Game scene
 * or flip the music preference, and each plays a click through MakeSound. Update checks every
 * frame and shows the interstitial once it has loaded, and OnDestroy releases both ads.
 */
using UnityEngine;
using System.Timers;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;

public class MenuScript : MonoBehaviour {

	public Texture2D musicOff_Texture;
	public Texture2D musicOn_Texture;
    public AudioClip Button;
	GameObject BGM;
	public GameObject refe;
    private bool isAdShow;

    private BannerView bannerView;
    private InterstitialAd interstitial;

    // Use this for initialization
    void Start () {
		


			BGM = GameObject.FindGameObjectWithTag ("BGM");
			// An isMusic value of 1 means muted and 0 means sound on. A missing key reads as 0, so
			// music plays by default.
			if(PlayerPrefs.GetInt("isMusic")==1){
			BGM.GetComponent<AudioSource>().Pause();
				AudioListener.pause = true;
			}
			if(PlayerPrefs.GetInt("isMusic")==0){
				BGM.GetComponent<AudioSource>().Play();
				AudioListener.pause = false;
			print ("Play BGM");}
		this.RequestBanner();
        RequestInterstitial();
	}

	//For the Facebook Button
	public void FBClicked(){
		Application.OpenURL("https://www.facebook.com/ExampleStudio");
	MakeSound (Button);
	}

	//to call the game scene
	public void GamesCalled(){
        Application.LoadLevel("Game");
		MakeSound (Button);
	}
	//To Open the Twitter Thread
	public void TwitterClicked(){
		
		Application.OpenURL("https://twitter.com/ExampleStudio?lang=en");
		MakeSound (Button);
	}

	public void MoreGamesClicked(){
		MakeSound (Button);
	}
	public void MusicClicked(){
		MakeSound (Button);

		// MakeSound runs before the toggle, so the click is heard only if sound was on before the
		// press.
		if(PlayerPrefs.GetInt("isMusic")==1){
			PlayerPrefs.SetInt("isMusic",0);
			BGM.GetComponent<AudioSource>().Play();
			AudioListener.pause = false;
			print("isMusic 1");
		}else if(PlayerPrefs.GetInt("isMusic")==0){
			PlayerPrefs.SetInt("isMusic",1);
			BGM.GetComponent<AudioSource>().Pause();
			AudioListener.pause = true;
			print("isMusic 0");

		}
	}

	void MakeSound(AudioClip originalClip) {
		//To play the music if only Mute is off and Sound is Off
		print ("play sound");
		// Clicks play only when isMusic is 0. PlayClipAtPoint plays the clip at this object's
		// position.
		if (PlayerPrefs.GetInt("isMusic")==0) {
			AudioSource.PlayClipAtPoint(originalClip, transform.position);
		}
	}

    // Update is called once per frame
    void Update () {
        // isAdShow makes the interstitial show at most once per menu instance, although Update
        // keeps checking.
        if (interstitial.IsLoaded()&&!isAdShow)
        {
            interstitial.Show();
            isAdShow = true;
        }
	}
	/// <summary>
	/// Both ads are created in Start, and destroying them here keeps them from outliving the menu.
	/// </summary>
	void OnDestroy () {
		bannerView.Destroy();
		interstitial.Destroy();
	}
    private void RequestBanner()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";

        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);

        AdRequest request = new AdRequest.Builder().Build();

        bannerView.LoadAd(request);
        bannerView.Show();
        print("Call banner Ad");
    }
    private void RequestInterstitial()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }
}
