/*
 * Implements the Java interface a.a.SDKListener. The Java onFinish callback is matched by name and
 * relayed to the wrapped listener.
 */
using UnityEngine;
using SDK.Common;

namespace SDK.Android
{
	internal class SDKListener : AndroidJavaProxy
	{
		private ISDKListener listener;

		public SDKListener (ISDKListener lis) : base ("a.a.SDKListener")
		{
			listener = lis;
		}

		private void onFinish ()
		{
			listener.onFinish ();
		}
	}
}
