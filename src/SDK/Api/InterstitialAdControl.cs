/*
 * Looks up Unity's current Android activity, then asks the Java class a.a.AdConfig to load and
 * show an ad for the given placement.
 */
using UnityEngine;

namespace SDK.Api
{
	public class InterstitialAdControl
	{
		public void loadAndShowAds (string place)
		{
			AndroidJavaObject activity = new AndroidJavaClass ("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject> ("currentActivity");
			new AndroidJavaClass ("a.a.AdConfig").CallStatic ("loadAndShowAds", activity, place);
		}
	}
}
