/*
 * The contract for a platform SDK client. SDKControl holds one and passes each of these four calls
 * to it with the same arguments.
 */
namespace SDK.Common
{
	public interface SDKClient
	{
		void startSDK ();

		string getMoreApp ();

		void setDefaultAds (string param, string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color);

		void setDefaultAdsAllParam (string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color);
	}
}
