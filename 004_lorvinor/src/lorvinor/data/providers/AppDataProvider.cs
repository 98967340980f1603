namespace lorvinor.data.providers
{
	/// <summary>
	/// The app and the device it runs on, as the requests to the servers describe them: the app
	/// version and user agent (the application manifest), the platform's name and client types,
	/// and the device fields the root controller copies from the platform data (device type,
	/// device, os, identifiers and attribution) and the push token.
	/// </summary>
	public class AppDataProvider : global::haxe.lang.HxObject, global::lorvinor.data.memprovider.IApplicationManifest, global::hxautofac.IInjectable
	{
		public AppDataProvider(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public AppDataProvider()
		{
			global::lorvinor.data.providers.AppDataProvider.__hx_ctor_lorvinor_data_providers_AppDataProvider(this);
		}
		
		
		public static void __hx_ctor_lorvinor_data_providers_AppDataProvider(global::lorvinor.data.providers.AppDataProvider __hx_this)
		{
		}
		
		
		/// <summary>
		/// The name of the platform in the server's product lists and client types.
		/// </summary>
		public static string PLATFORM_NAME = "android";
		
		/// <summary>
		/// Client type of a player signed in through the social network, and of a guest.
		/// </summary>
		public static int CLIENT_TYPE = 3;
		
		public static int GUEST_CLIENT_TYPE = 13;
		
		/// <summary>
		/// Purchases go through the Play Store, whose receipts carry signed data and a signature.
		/// </summary>
		public static int PURCHASE_PLATFORM_TYPE = 1;
		
		public string deviceType;
		
		public string device;
		
		public string os;
		
		public string notificationToken;
		
		public string androidId;
		
		public string advertisementId;
		
		public string macAddress;
		
		public string vendorId;
		
		public string guid;
		
		public string udid;
		
		public string openUdid;
		
		public string ouid;
		
		public string trackerDeviceId;
		
		public string trackerId;
		
		public string campaignId;
		
		public string clickId;
		
		public string appModification;
		
		public virtual string getVersion()
		{
			return global::lorvinor.buildconstants.Build.APP_VERSION;
		}
		
		
		/// <summary>
		/// "VelvaDex/&lt;version&gt; (&lt;os&gt;; &lt;device&gt;)", for example "VelvaDex/4.38.0
		/// (Android 14; Pixel 8)".
		/// </summary>
		public virtual string getUserAgent()
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("VelvaDex/", this.getVersion()), " ("), this.os), "; "), global::haxe.lang.Runtime.concat(this.device, ")"));
		}
		
		
		public virtual string get_platformName()
		{
			return global::lorvinor.data.providers.AppDataProvider.PLATFORM_NAME;
		}
		
		
		public virtual int getClientType(bool isGuest)
		{
			return isGuest ? global::lorvinor.data.providers.AppDataProvider.GUEST_CLIENT_TYPE : global::lorvinor.data.providers.AppDataProvider.CLIENT_TYPE;
		}
		
		
		public virtual int getPurchasePlatformType()
		{
			return global::lorvinor.data.providers.AppDataProvider.PURCHASE_PLATFORM_TYPE;
		}
		
		
	}
}
