// Stand-in for the ad plug-in's banner and full-screen (interstitial) ad components: it shows no
// ads and uses no network, and only records what it was asked, for the program and the tests.
using UnityEngine;

public class AdmobMIRETRA : MonoBehaviour {
	public bool bannerShown;

	public void showBanner () {
		bannerShown = true;
	}

	public void hideBanner () {
		bannerShown = false;
	}
}

public class AdmobMIRETRA_Interstitial : MonoBehaviour {
	public int shown;

	public void showInterstitial () {
		shown++;
	}
}
