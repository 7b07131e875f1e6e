/*
 * Keeps one ad component alive across scene loads: Start loads a bottom smart banner and an
 * interstitial, AdLoaded marks the interstitial ready, and showinterstitial shows it once ready,
 * then loads a new one.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdsScript : MonoBehaviour {

	InterstitialAd interstitial;
	BannerView BannerAd;
	AdRequest request;
	AdRequest bannerRequest;

    private static AdsScript myInstance;

    public static AdsScript Instance
    {
        get
        {
            if (myInstance == null)
            {
                myInstance = FindObjectOfType(typeof(AdsScript)) as AdsScript;
            }

            return myInstance;
        }
    }

    void Awake()
    {
        // Every copy except the one Instance finds removes itself; only the component goes, not
        // its game object.
        if (Instance != this) { Destroy(this); return; }
        DontDestroyOnLoad(gameObject);
    }


	// Use this for initialization
	void Start () {

		interstitial = new InterstitialAd ("YOUR_INTERSTITIAL_AD_UNIT_ID");
		request = new AdRequest.Builder().AddTestDevice("YOUR_TEST_DEVICE_ID").Build();
		interstitial.AdLoaded += HandleAdLoaded;
		interstitial.LoadAd (request );

		BannerAd = new BannerView ("YOUR_BANNER_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Bottom);

		bannerRequest = new AdRequest.Builder ().AddTestDevice("YOUR_TEST_DEVICE_ID" ).Build ();
		BannerAd.LoadAd (bannerRequest);
		BannerAd.Show ();
	}

    private bool loaded;
    public void HandleAdLoaded(object sender, System.EventArgs arg)
    {
        loaded = true;
    }
	public void showinterstitial(){
		// Calls made before AdLoaded fires do nothing.
		if (!loaded) return;
		print ("Full Screen");
		interstitial.Show ();
		interstitial.Destroy ();
		loaded = false;
		// The replacement has its handler attached before loading, so loaded turns true again only
		// when this new ad is ready.
		interstitial = new InterstitialAd ("YOUR_INTERSTITIAL_AD_UNIT_ID");
		request = new AdRequest.Builder().AddTestDevice("YOUR_TEST_DEVICE_ID" ).Build();
		interstitial.AdLoaded += HandleAdLoaded;
		interstitial.LoadAd(request );

	}

	public void showBanner(){
		BannerAd.Show ();
	}

	
	// Update is called once per frame
	void Update () {
	}

    void OnDestroy()
    {
		print ("banner destroyed");
		// These calls skip null fields, as in a copy destroyed in Awake before Start could run.
		BannerAd?.Destroy ();
		interstitial?.Destroy ();
    }
}
