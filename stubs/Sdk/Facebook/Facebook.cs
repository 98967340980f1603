// Stand-in for the Facebook SDK for Android as Xamarin.Facebook binds it. There is no Facebook app,
// account or server here: the SDK initializes once it has an app id, nobody is signed in (no
// access token), a login or a game request dialog ends with an error saying it is not available,
// and app events go to the debug log only.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Xamarin.Facebook
{
    public enum LoggingBehavior
    {
        AppEvents,
        Cache,
        DeveloperErrors,
        GraphApiDebugInfo,
        GraphApiDebugWarning,
        Requests
    }

    public static class FacebookSdk
    {
        private static readonly HashSet<LoggingBehavior> Behaviors = new HashSet<LoggingBehavior>();

        public interface IInitializeCallback : IJavaObject
        {
            void OnInitialized();
        }

        public static string ApplicationId { get; set; }

        public static string GraphApiVersion { get { return "v2.11"; } }

        public static string SdkVersion { get { return "stand-in"; } }

        public static bool IsInitialized { get; private set; }

        public static void AddLoggingBehavior(LoggingBehavior behavior)
        {
            // Behaviors are stored but nothing reads them, so adding one adds no log output here,
            // unlike the real SDK.
            lock (Behaviors)
                Behaviors.Add(behavior);
        }

        /// <summary>Initializes once an app id is set; without one the SDK stays uninitialized.</summary>
        public static void SdkInitialize(Context applicationContext)
        {
            // The context is not read here, so only an ApplicationId set beforehand counts; the
            // real SDK also takes the app id from the manifest metadata.
            IsInitialized = !string.IsNullOrEmpty(ApplicationId);
        }
    }

    public class FacebookException : Java.Lang.RuntimeException
    {
        public FacebookException(string message) : base(message) { }
    }

    public class FacebookAuthorizationException : FacebookException
    {
        public FacebookAuthorizationException(string message) : base(message) { }
    }

    public class FacebookOperationCanceledException : FacebookException
    {
        public FacebookOperationCanceledException(string message) : base(message) { }
    }

    /// <summary>Nobody signs in here, so there is never a current token.</summary>
    public sealed class AccessToken : Java.Lang.Object
    {
        public interface IAccessTokenRefreshCallback : IJavaObject
        {
            void OnTokenRefreshed(AccessToken token);
            void OnTokenRefreshFailed(FacebookException exception);
        }

        private AccessToken() { }

        public static AccessToken CurrentAccessToken { get; internal set; }

        public string Token { get; private set; }
        public string UserId { get; private set; }
        public bool IsExpired { get; private set; }
        public ICollection<string> Permissions { get; private set; }

        public static void RefreshCurrentAccessTokenAsync(IAccessTokenRefreshCallback callback)
        {
            var current = CurrentAccessToken;
            // CurrentAccessToken is only ever set to null here, in LogOut, so this always reports
            // failure, and it does so on the caller's thread.
            if (current == null)
                callback.OnTokenRefreshFailed(new FacebookException("No current access token to refresh."));
            else
                callback.OnTokenRefreshed(current);
        }
    }

    public interface IFacebookCallback : IJavaObject
    {
        void OnCancel();
        void OnError(FacebookException error);
        void OnSuccess(Java.Lang.Object result);
    }

    public interface ICallbackManager : IJavaObject
    {
        bool OnActivityResult(int requestCode, int resultCode, Intent data);
    }

    public static class CallbackManagerFactory
    {
        public static ICallbackManager Create()
        {
            return new CallbackManager();
        }

        /// <summary>No Facebook activity is ever started here, so no result is its to take.</summary>
        private class CallbackManager : Java.Lang.Object, ICallbackManager
        {
            public bool OnActivityResult(int requestCode, int resultCode, Intent data)
            {
                // The real manager passes results for its own request codes to the registered
                // callbacks and returns true; this one holds no callbacks and always declines.
                return false;
            }
        }
    }
}

namespace Xamarin.Facebook.AppEvents
{
    using Java.Math;
    using Java.Util;

    public class AppEventsLogger : Java.Lang.Object
    {
        private const string Tag = "FacebookSDK.AppEvents";
        private readonly string applicationId;

        private AppEventsLogger(string applicationId)
        {
            this.applicationId = applicationId;
        }

        public static AppEventsLogger NewLogger(Context context, string applicationId)
        {
            return new AppEventsLogger(applicationId);
        }

        public static void ActivateApp(Application application)
        {
            Android.Util.Log.Debug(Tag, "activate app " + application.PackageName);
        }

        public void LogPurchase(BigDecimal purchaseAmount, Currency currency)
        {
            Android.Util.Log.Debug(Tag, applicationId + ": purchase " + purchaseAmount + " " + currency.CurrencyCode);
        }

        public void LogEvent(string eventName, double valueToSum, Bundle parameters)
        {
            // The parameters bundle is ignored and nothing is sent, while the real logger batches
            // events for upload to Facebook.
            Android.Util.Log.Debug(Tag, applicationId + ": " + eventName + " " + valueToSum);
        }

        public void LogEvent(string eventName, double valueToSum)
        {
            LogEvent(eventName, valueToSum, null);
        }
    }
}

namespace Xamarin.Facebook.Login
{
    using System.Runtime.CompilerServices;

    public enum LoginBehavior
    {
        NativeWithFallback
    }

    public sealed class LoginResult : Java.Lang.Object
    {
        private LoginResult() { }

        public AccessToken AccessToken { get; private set; }
        public ICollection<string> RecentlyGrantedPermissions { get; private set; }
        public ICollection<string> RecentlyDeniedPermissions { get; private set; }
    }

    /// <summary>There is no Facebook app or account here: a login ends with an error.</summary>
    public class LoginManager : Java.Lang.Object
    {
        private static readonly LoginManager Default = new LoginManager();
        private readonly ConditionalWeakTable<ICallbackManager, IFacebookCallback> callbacks = new ConditionalWeakTable<ICallbackManager, IFacebookCallback>();
        private ICallbackManager lastManager;

        public static LoginManager Instance { get { return Default; } }

        public LoginBehavior LoginBehavior { get; private set; }

        public void RegisterCallback(ICallbackManager callbackManager, IFacebookCallback callback)
        {
            callbacks.AddOrUpdate(callbackManager, callback);
            lastManager = callbackManager;
        }

        public LoginManager SetLoginBehavior(LoginBehavior loginBehavior)
        {
            LoginBehavior = loginBehavior;
            return this;
        }

        private void LogIn()
        {
            IFacebookCallback callback;
            // Only the callback registered with the most recently used callback manager hears of
            // the failure, and it hears at once, during the login call, not through
            // OnActivityResult as in the real SDK.
            if (lastManager != null && callbacks.TryGetValue(lastManager, out callback))
                callback.OnError(new FacebookException("Facebook login is not available on this device."));
        }

        public void LogInWithReadPermissions(Activity activity, IEnumerable<string> permissions)
        {
            LogIn();
        }

        public void LogInWithPublishPermissions(Activity activity, IEnumerable<string> permissions)
        {
            LogIn();
        }

        public void LogOut()
        {
            AccessToken.CurrentAccessToken = null;
        }
    }
}

namespace Xamarin.Facebook.Share.Model
{
    public sealed class GameRequestContent : Java.Lang.Object
    {
        public enum Filters
        {
            AppUsers,
            AppNonUsers
        }

        private GameRequestContent() { }

        public string Title { get; private set; }
        public string Message { get; private set; }
        public IList<string> Recipients { get; private set; }
        public Filters? Filter { get; private set; }
        public string Data { get; private set; }

        public class Builder : Java.Lang.Object
        {
            private readonly GameRequestContent content = new GameRequestContent();

            public Builder SetTitle(string title) { content.Title = title; return this; }
            public Builder SetMessage(string message) { content.Message = message; return this; }
            public Builder SetRecipients(IList<string> recipients) { content.Recipients = recipients; return this; }
            public Builder SetFilters(Filters filters) { content.Filter = filters; return this; }
            public Builder SetData(string data) { content.Data = data; return this; }

            public Java.Lang.Object Build()
            {
                return content;
            }
        }
    }
}

namespace Xamarin.Facebook.Share.Widget
{
    using Xamarin.Facebook.Share.Model;

    /// <summary>No Facebook app or account here: showing a request ends with an error.</summary>
    public class GameRequestDialog : Java.Lang.Object
    {
        private IFacebookCallback callback;

        public GameRequestDialog(Activity activity) { }

        public sealed class Result : Java.Lang.Object
        {
            private Result() { }

            public IList<string> RequestRecipients { get; private set; }
        }

        public void RegisterCallback(ICallbackManager callbackManager, IFacebookCallback callback)
        {
            this.callback = callback;
        }

        public void Show(GameRequestContent content)
        {
            if (callback != null)
                callback.OnError(new FacebookException("Facebook game requests are not available on this device."));
        }
    }
}
