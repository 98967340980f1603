/*
 * Hosts the game as the Android launcher activity. On creation it sets up networking, logging and
 * crash reporting, then shows a splash image over the game view. In CreateGame it builds the
 * platform services, initializes the game and wires the game's load and exit callbacks. Lifecycle
 * calls update a foreground flag kept in shared preferences and are passed on as events to any
 * subscribers. The marshalling methods move work onto the main or game thread through the platform
 * stored in CreateGame, so they need CreateGame to have run first.
 */
namespace VelvaDex.Android
{
	/// <summary>
	/// Single-task launch mode sends a deep link with scheme velvadex and any host to the running
	/// instance through OnNewIntent. Orientation and screen-size changes are declared as handled,
	/// so they don't recreate the activity.
	/// </summary>
	[global::Android.App.ActivityAttribute(ConfigurationChanges=((global::Android.Content.PM.ConfigChanges)((global::Android.Content.PM.ConfigChanges.Orientation 
			| global::Android.Content.PM.ConfigChanges.ScreenSize))), Label="VelvaDex", LaunchMode=global::Android.Content.PM.LaunchMode.SingleTask, MainLauncher=true, ScreenOrientation=global::Android.Content.PM.ScreenOrientation.SensorLandscape, ResizeableActivity=false, Theme="@style/Theme.Splash")]
	[global::Android.App.IntentFilterAttribute(new string[] {"android.intent.action.VIEW"}, Categories=new string[] {"android.intent.category.DEFAULT", "android.intent.category.BROWSABLE"}, DataHost="*", DataScheme="velvadex")]
	public class MainActivity : global::Evtero.Platform.Android.AndroidActivity, global::Poker.Mobile.Infra.Application.IActivityLifecycle<global::Android.App.Result, global::Android.Content.Intent>, global::Poker.Mobile.Infra.Analytics.INewIntentEventProvider<global::Android.Content.Intent>, global::Poker.Mobile.Infra.Application.IThreadMarshaller
	{
		// Set in CreateGame and null until then, which OnError and OnBackPressed must allow for.
		private global::lorvinor.PokerFriendsGame _pokerGame;
		
		// Supplies the main and game thread marshallers; the Marshall* methods throw a null
		// reference until CreateGame assigns it.
		private global::Evtero.Platform.Android.Platform _platform;
		
		private global::Android.Content.ISharedPreferences _globalPreferences;
		
		// Opened lazily on first use and then cached, so every read and write of the foreground
		// flag goes through the same private preferences file.
		private global::Android.Content.ISharedPreferences GlobalPreferences
		{
			get {
				return (this._globalPreferences == null ? (this._globalPreferences = this.GetSharedPreferences("GCMPreferences", global::Android.Content.FileCreationMode.Private)) : this._globalPreferences);
			}
		}
		
		// Kept in the preferences file rather than in a field; Apply writes each change in the
		// background without blocking the lifecycle call that sets it.
		private bool IsAppForeground
		{
			get {
				return this.GlobalPreferences.GetBoolean("GcmService.isAppForeground", false);
			}
			set {
				this.GlobalPreferences.Edit().PutBoolean("GcmService.isAppForeground", value).Apply();
			}
		}
		
		// Each event starts with an empty handler, so raising it with no subscribers never throws
		// a null reference.
		public event System.Action<int, global::Android.App.Result, global::Android.Content.Intent> Resulted = (req, res, data) => {; };
		
		private global::Android.Widget.FrameLayout _layout;
		
		private global::Android.Widget.ImageView _splashView;
		
		private global::Poker.Mobile.Infra.AppsFlyer.AppsFlyerService _appsFlyerService;
		
		public event System.Action Paused = () => {; };
		
		public event System.Action Resumed = () => {; };
		
		public event System.Action<global::Android.Content.Intent> NewIntent = (intent) => {; };
		
		public event System.Action<int> PermissionsRequestResulted = (code) => {; };
		
		public override global::Evtero.Platform.Android.AndroidPlatformOptions CreatePlatformOptions()
		{
			global::Evtero.Platform.Android.AndroidPlatformOptions result = new global::Evtero.Platform.Android.AndroidPlatformOptions();
			result.SoundSources = ((int)(16));
			return result;
		}
		
		// Builds the services in dependency order. Device info comes first because the attribution
		// service and the reward module take it. The social and attribution services come before
		// the analytics tracker that wraps both, and all of them come before the platform module
		// passed to MobileApp.initialize. The social and payment services get the game thread's
		// task scheduler, while the text communicator is wrapped to use the main thread's
		// scheduler.
		public override global::Evtero.Game CreateGame(global::Evtero.Platform.IPlatform platform)
		{
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Create Game.");
			// Throws InvalidCastException if the platform is not the Android one; storing it here
			// is what makes the Marshall* methods usable.
			this._platform = ((global::Evtero.Platform.Android.Platform)(platform));
			this._platform.AndroidView.Fullscreen = true;
			global::Poker.Mobile.Infra.AppRestartLogic.AppRestartLogic.Initialize(this, this);
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|App restart logic.");
			global::MobileApp.Main();
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Main.");
			global::Poker.Mobile.Infra.Device.IDeviceInfo deviceInfo = global::Poker.Mobile.Infra.Device.AndroidDeviceInfoFactory.Create(this, this, this, this.Intent, this);
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Create Device info.");
			global::Poker.Mobile.Infra.Android.Facebook.Facebook facebook = new global::Poker.Mobile.Infra.Android.Facebook.Facebook(this, this, new global::Poker.Mobile.Infra.Networking.SingleInstanceHttpClientProvider(), platform.GameThreadEnvironment.TaskScheduler);
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Facebook.");
			this._appsFlyerService = new global::Poker.Mobile.Infra.AppsFlyer.AppsFlyerService(this, deviceInfo, this);
			this._appsFlyerService.Initialize("YOUR_APPSFLYER_DEV_KEY");
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Appsflyer.");
			global::Poker.Mobile.Infra.Analytics.AnalyticsTracker analytics = new global::Poker.Mobile.Infra.Analytics.AnalyticsTracker(facebook, _appsFlyerService);
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Analytics.");
			global::Poker.Mobile.Infra.Payments.PaymentService paymentService = global::Poker.Mobile.Infra.Payments.AndroidPaymentServiceFactory.Create(this, this, platform.GameThreadEnvironment.TaskScheduler);
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Payments.");
			global::Poker.Mobile.Infra.GameCenter.GameCenterClient gameCenterClient = new global::Poker.Mobile.Infra.GameCenter.GameCenterClient(this, this);
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Game center.");
			global::Poker.Mobile.Infra.UriOpener.UriOpener uriOpener = new global::Poker.Mobile.Infra.UriOpener.UriOpener("market://details?id={0}", "http://play.google.com/store/apps/details?id={0}");
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Uri opener.");
			global::Poker.Mobile.Infra.Keyboard.AndroidKeyboard keyboard = new global::Poker.Mobile.Infra.Keyboard.AndroidKeyboard(this);
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Keyboard.");
			global::Poker.Mobile.Infra.Cache.FileCacheManager fileManager = new global::Poker.Mobile.Infra.Cache.FileCacheManager(global::Poker.Mobile.Infra.Storage.SpecialFolder.Cache);
			global::Poker.Mobile.Infra.Advertisement.AndroidAdvertisement advertisement = new global::Poker.Mobile.Infra.Advertisement.AndroidAdvertisement(this, this, this, "YOUR_AD_APP_KEY");
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|File manager.");
			global::Poker.Mobile.Infra.TextCommunicator.ITextCommunicatorActiveObjectDecorator textCommunicatorActiveObjectDecorator = new global::Poker.Mobile.Infra.TextCommunicator.ITextCommunicatorActiveObjectDecorator(new global::Poker.Mobile.Infra.TextCommunicator.AndroidTextCommunicator(this), platform.MainThreadEnvironment.TaskScheduler);
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Text Communicator.");
			global::lorvinor.bootstrap.cs.CsPlatformModule platformModule = new global::lorvinor.bootstrap.cs.CsPlatformModule(facebook, paymentService, analytics, gameCenterClient, uriOpener, keyboard, deviceInfo, fileManager, advertisement, global::Poker.Mobile.Infra.PushNotifications.AndroidPushNotificationsFactory.Braze, textCommunicatorActiveObjectDecorator, new global::Poker.Mobile.Infra.Android.OneReward.AndroidOneReward(this, this, deviceInfo));
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Platform module.");
			// Passed to initialize together with the platform and the module; it is 0 whenever the
			// reflective lookup fails.
			int notchWidth = MainActivity.getNotchWidth(((global::Android.Content.Context)(this)).ApplicationContext);
			this._pokerGame = global::MobileApp.initialize(platform, platformModule, notchWidth);
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Initialize mobile app.");
			global::evtero.ext.TaskUtils.initialize(platform.GameThreadEnvironment, this._pokerGame);
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Task utils.");
			// The splash stays up until the game reports full load, and the game's exit request
			// becomes a plain back action on the main thread.
			this._pokerGame.onGameFullyLoaded = new global::System.Action(this.HideDefaultSplash);
			this._pokerGame.onGameExit = new global::System.Action(this.OnExitPressed);
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|End Create Game.");
			return this._pokerGame;
		}
		
		// Loads a notch utility class by name and calls its static getNotchSize through
		// reflection, returning the second element of the int array it gives: {a, b} yields b. Any
		// failure is logged and turns into 0, such as the class being absent, the method missing,
		// or the array being shorter than two elements.
		public static int getNotchWidth(global::Android.Content.Context context)
		{
			try
			{
				global::Java.Lang.ClassLoader cl = context.ClassLoader;
				global::Java.Lang.Class HwNotchSizeUtil = cl.LoadClass("com.huawei.android.util.HwNotchSizeUtil");
				global::Java.Lang.Reflect.Method get = HwNotchSizeUtil.GetMethod("getNotchSize");
				// The class object is passed as the invocation target; Java reflection ignores the
				// target when the method is static.
				int[] ret = ((int[])(get.Invoke(HwNotchSizeUtil)));
				return ret[1];
			}
			catch (global::System.Exception e)
			{
				global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug(("Exception: " + e.Message));
			}
			
			return 0;
		}
		
		// Base handling runs first, then every subscriber receives the request code, result and
		// data unchanged.
		protected override void OnActivityResult(int requestCode, global::Android.App.Result resultCode, global::Android.Content.Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			this.Resulted(requestCode, resultCode, data);
		}
		
		// Only the request code is forwarded; the permissions and grant results are not passed on.
		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, global::Android.Content.PM.Permission[] grantResults)
		{
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			this.PermissionsRequestResulted(requestCode);
		}
		
		// Clears the foreground flag, sends pending notification analytics and flushes logs before
		// notifying subscribers, so this work is done even if a subscriber throws.
		protected override void OnPause()
		{
			base.OnPause();
			this.IsAppForeground = false;
			global::Poker.Mobile.Infra.PushNotifications.AndroidPushNotificationsFactory.Braze.SendAnalyticsData();
			global::Poker.Mobile.Infra.Logs.BaseLogger.Flush();
			this.Paused();
		}
		
		protected override void OnResume()
		{
			base.OnResume();
			this.IsAppForeground = true;
			this.Resumed();
		}
		
		// Copies the new intent's data into the activity's own Intent only when that Intent has
		// none. A link reaching the already-running instance then shows up to code that reads
		// this.Intent, and existing data is never overwritten. Subscribers still receive the new
		// intent itself.
		protected override void OnNewIntent(global::Android.Content.Intent intent)
		{
			if (intent.Data != null && this.Intent.Data == null)
			{
				this.Intent.SetData(intent.Data);
			}
			
			base.OnNewIntent(intent);
			this.NewIntent(intent);
		}
		
		protected override void OnStop()
		{
			base.OnStop();
			this.IsAppForeground = false;
		}
		
		// Unsubscribes from the static crash event before teardown, so the tracker no longer holds
		// or calls into this instance; logs are flushed before the base teardown runs.
		protected override void OnDestroy()
		{
			global::Poker.Mobile.Infra.Analytics.CrashTracker.Error -= this.OnError;
			global::Poker.Mobile.Infra.Logs.BaseLogger.Flush();
			base.OnDestroy();
		}
		
		// Connection limits, logging, the HTTP client and crash tracking are all set up before
		// base.OnCreate. The splash is shown only after it, because ShowDefaultSplash reads
		// base.Platform.GameView.
		protected override void OnCreate(global::Android.OS.Bundle bundle)
		{
			global::System.Net.ServicePointManager.DefaultConnectionLimit = global::Poker.Mobile.Infra.Networking.HttpClientConstants.MaxConnectionsToOneDomain;
			global::Poker.Mobile.Infra.Networking.AndroidNetworkSettings.Initialize(this);
			global::Poker.Mobile.Infra.Logs.Logger.Initialize(new global::Poker.Mobile.Infra.Networking.SingleInstanceHttpClientProvider());
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Create Activity.");
			global::Poker.Mobile.Infra.Networking.HaxeHttpClient.Initialize(new global::Poker.Mobile.Infra.Networking.SingleInstanceHttpClientProvider());
			global::Poker.Mobile.Infra.Analytics.CrashTracker.Initialize(this, "YOUR_CRASH_TRACKER_API_KEY", global::lorvinor.buildconstants.Build.APP_VERSION);
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Haxe http client.");
			global::Poker.Mobile.Infra.Analytics.CrashTracker.Error += this.OnError;
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Crash tracker.");
			base.OnCreate(bundle);
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Evtero.");
			this.IsAppForeground = true;
			this.ShowDefaultSplash();
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Splash.");
			global::Poker.Mobile.Infra.DynamicConfig.DynamicConfigProvider.RootDirectory = global::Poker.Mobile.Infra.Storage.SpecialFolder.Cache;
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Notifications.");
			global::Poker.Mobile.Infra.PushNotifications.NotificationHelper.SetupNotificationChanels();
		}
		
		// Forwards crash-tracker errors to the game. Errors raised before CreateGame sets the game
		// are dropped by the null-conditional call. isCritical is wrapped in a Haxe Null<bool>
		// that is marked as holding a value.
		private void OnError(string message, string name, string stackTrace, bool isCritical)
		{
			this._pokerGame?.processUncaughtException(message, name, stackTrace, new global::haxe.lang.Null<bool>(isCritical, true));
		}
		
		// Makes a full-screen FrameLayout (-1 is match-parent) the content view. The game view is
		// added first and the splash image second, so the image draws on top until
		// HideDefaultSplash removes it. CenterCrop fills the screen by cropping the image rather
		// than letterboxing it.
		private void ShowDefaultSplash()
		{
			this._splashView = new global::Android.Widget.ImageView(this);
			((global::Android.Views.View)(this._splashView)).SetBackgroundColor(global::Android.Graphics.Color.Red);
			this._splashView.SetImageResource(2130837676);
			((global::Android.Views.View)(this._splashView)).LayoutParameters = new global::Android.Views.ViewGroup.LayoutParams(-1, -1);
			this._splashView.SetScaleType(global::Android.Widget.ImageView.ScaleType.CenterCrop);
			this._layout = new global::Android.Widget.FrameLayout(this);
			((global::Android.Views.View)(this._layout)).LayoutParameters = ((global::Android.Views.ViewGroup.LayoutParams)(new global::Android.Widget.FrameLayout.LayoutParams(-1, -1)));
			this.SetContentView(((global::Android.Views.View)(this._layout)));
			((global::Android.Views.ViewGroup)(this._layout)).AddView((((object)(base.Platform.GameView)) as global::Android.Views.View));
			((global::Android.Views.ViewGroup)(this._layout)).AddView(((global::Android.Views.View)(this._splashView)));
		}
		
		// Only the splash is removed. The removal is marshalled to the main thread because Android
		// views may only be changed there, whatever thread the game calls from.
		private void HideDefaultSplash()
		{
			global::Poker.Mobile.Infra.Logs.BaseLogger.Instance.Debug("PERFORMANCE|Hide Splash.");
			this.MarshallToMainThread(() => {
				((global::Android.Views.ViewGroup)(this._layout)).RemoveView(((global::Android.Views.View)(this._splashView)));
			}
			);
		}
		
		// The game decides what back does. If it throws, including a null reference when the game
		// was never created, the default back behaviour runs instead.
		public override void OnBackPressed()
		{
			try
			{
				this._pokerGame.handleBackButton();
			}
			catch (global::System.Exception)
			{
				base.OnBackPressed();
			}
			
		}
		
		// Runs the base back handler on the main thread, skipping the game's own handling in
		// OnBackPressed.
		private void OnExitPressed()
		{
			this.MarshallToMainThread(new global::System.Action(base.OnBackPressed));
		}
		
		// Queues the action on the main thread and returns without waiting for it.
		public void MarshallToMainThread(global::System.Action action)
		{
			((global::Evtero.Threading.IMarshaller)(this._platform.MainThreadEnvironment)).MarshalAsync(action);
		}
		
		public void MarshallToGameThreadAsync(global::System.Action action)
		{
			((global::Evtero.Threading.IMarshaller)(this._platform.GameThreadEnvironment)).MarshalAsync(action);
		}
		
		// Uses Marshal rather than MarshalAsync, unlike the other two marshalling methods.
		public void MarshallToGameThread(global::System.Action action)
		{
			((global::Evtero.Threading.IMarshaller)(this._platform.GameThreadEnvironment)).Marshal(action);
		}
		
		public void AssertExecutingOnGameThread()
		{
		}
		
		public MainActivity() : 
				base()
		{
		}
	}
	
}
