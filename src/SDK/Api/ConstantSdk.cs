/*
 * Holds static SDK state shared across the code: one SDKControl reference and the list of more-app
 * entries, whose fields are all strings.
 */
using System.Collections.Generic;

namespace SDK.Api
{
	public class ConstantSdk
	{
		public static SDKControl sdkControl;
		public static List<MoreAppObject> listMoreApp = new List<MoreAppObject> ();
	}

	public class MoreAppObject
	{
		public string icon;
		public string name;
		public string id;
		public string package_name;
		public string url;
	}
}
