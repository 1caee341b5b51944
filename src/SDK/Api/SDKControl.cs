/*
 * Wraps an Android SDK client and passes start, the more-app lookup and default-ad setup to it
 * unchanged. It hands itself to the client as the listener, so the client's finish callback
 * arrives at the explicit ISDKListener.onFinish. That callback is re-raised as the public onFinish
 * event and does nothing if nobody subscribed.
 */
using System;
using SDK.Common;
using SDK.Android;

namespace SDK.Api
{
	public class SDKControl : ISDKListener
	{
		private SDKClient client;

		public event EventHandler onFinish;

		public SDKControl ()
		{
			client = new AndroidSDKClient (this);
		}

		public void startSDK ()
		{
			client.startSDK ();
		}

		public string getMoreApp ()
		{
			return client.getMoreApp ();
		}

		public void setDefaultAds (string param, string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color)
		{
			client.setDefaultAds (param, type, idads, first, next, freAds, freBottomAds, back, color);
		}

		public void setDefaultAdsAllParam (string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color)
		{
			client.setDefaultAdsAllParam (type, idads, first, next, freAds, freBottomAds, back, color);
		}

		void ISDKListener.onFinish ()
		{
			onFinish?.Invoke (this, EventArgs.Empty);
		}
	}
}
