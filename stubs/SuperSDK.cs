// Stand-in for the ad SDK's SuperSDK class; no ad service is reached and no ad is shown. It has a
// video ready at init and says so by object name, as the SDK sends its messages, and reports a
// video ad as shown in the frame's line.
using UnityEngine;

namespace com.apptutti.ad
{
	public class SuperSDK
	{
		static readonly SuperSDK instance = new SuperSDK ();
		string listener;

		public static SuperSDK getInstance ()
		{
			return instance;
		}

		/// <summary>
		/// The name of the object that gets the SDK's messages.
		/// </summary>
		public void setListener (string objectName)
		{
			listener = objectName;
		}

		public void init ()
		{
			Engine.Send (listener, "VideoLoadSuccess");
		}

		public void video ()
		{
			Engine.Report ("video ad");
		}
	}
}
