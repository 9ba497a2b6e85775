// Stand-in for the AdMob interstitial plug-in: it shows no ad, and counts the interstitials asked for.
using UnityEngine;

public class AdmobIntestritial_JavaScript : MonoBehaviour {

	public static int interstitials;

	public static void showInterstitial () {
		interstitials++;
		print("interstitial asked for (stand-in: no ad shown)");
	}
}
