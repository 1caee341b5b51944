using UnityEngine;

namespace SDK.Api
{
	public class InterstitialAdControl
	{
		public void loadAndShowAds (string place)
		{
			AndroidJavaClass _UnityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			AndroidJavaObject activity = _UnityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
			new AndroidJavaClass ("a.a.AdConfig").CallStatic ("loadAndShowAds", activity, place);
		}
	}
}
