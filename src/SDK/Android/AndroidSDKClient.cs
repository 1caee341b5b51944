/*
 * Implements SDKClient on Android by forwarding each call to static methods of three Java classes
 * through Unity's JNI bridge. The constructor resolves the current Unity activity and the class
 * handles once, and every later call reuses them. Most calls pass that activity as the first Java
 * argument. SDK callbacks reach the stored ISDKListener through an SDKListener wrapper created in
 * startSDK.
 */
using UnityEngine;
using SDK.Common;

namespace SDK.Android
{
	internal class AndroidSDKClient : SDKClient
	{

		private AndroidJavaObject activity;

		private AndroidJavaClass sdk;
		private AndroidJavaClass ads;
		private AndroidJavaClass cpating;
	
		private ISDKListener listener;
	
		public AndroidSDKClient (ISDKListener lis)
		{
			listener = lis;
			// Reads UnityPlayer's static currentActivity field, so an activity must already be
			// running when this client is constructed.
			activity = new AndroidJavaClass ("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject> ("currentActivity");

			sdk = new AndroidJavaClass ("a.a.App");
			ads = new AndroidJavaClass ("a.a.AdConfig");
			cpating = new AndroidJavaClass ("com.smartting.tinglib.TingLib");
		}
		
		#region Implementation of SDKClient
	
		public void startSDK ()
		{
			// Wraps the listener in SDKListener so the Java side can call back into C#, and passes
			// the fixed integer 83 after the activity.
			sdk.CallStatic ("start", new object[] {activity, 83, new SDKListener (listener)});
		}
	
		public void tracking (string s1, string s2)
		{
			cpating.CallStatic ("Tracking", new object[] {activity, s1, s2});
		}
	
		public void exitApp ()
		{
			ads.CallStatic ("onBackPress", activity);
		}
	
		public void showTest (string str)
		{
		}
	
		public void showExitAds ()
		{
			ads.CallStatic ("showExitAds", activity);
		}
	
		public void loadExitAds ()
		{
			ads.CallStatic ("loadExitAds", activity);
		}
	
		public bool isExitAdLoaded ()
		{
			// This is the only call into ads here that passes no activity.
			return ads.CallStatic<bool> ("isExitAdLoaded");
		}
	
		public string getMoreApp ()
		{
			return ads.CallStatic<string> ("getMoreApp", activity);
		}
	
		public void setDefaultAds (string param, string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color)
		{
			ads.CallStatic ("setDefaultAds", activity, param, type, idads, first, next, freAds, freBottomAds, back, color);
		}
		public void setDefaultAdsAllParam (string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color)
		{
			// Calls the same Java method name as setDefaultAds but without the param string, so
			// Unity matches a Java signature with one fewer string argument.
			ads.CallStatic ("setDefaultAds", activity, type, idads, first, next, freAds, freBottomAds, back, color);
		}
	
		#endregion
	}
}
