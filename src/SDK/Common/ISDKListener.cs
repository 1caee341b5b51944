/*
 * The callback contract for the SDK's finish notification, which SDKControl implements.
 */
namespace SDK.Common
{
	public interface ISDKListener
	{
		void onFinish ();
	}
}
