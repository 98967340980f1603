// Stand-in for Google Play services as Xamarin binds them (Android.Gms.Common, .Common.Apis,
// .Games, .Ads.Identifier). Play services are missing on this host: availability says so, a
// client's connection fails with no way to resolve it, and there is no advertising id.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Common
{
    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
        public const int ServiceMissing = 1;
        public const int InternalError = 8;

        public ConnectionResult(int errorCode)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; private set; }

        /// <summary>Missing services can't be installed from here: no resolution.</summary>
        public bool HasResolution { get { return false; } }

        /// <summary>With no resolution there is nothing to start.</summary>
        public void StartResolutionForResult(Activity activity, int requestCode)
        {
        }
    }

    public class GooglePlayServicesNotAvailableException : Java.Lang.Exception
    {
        public GooglePlayServicesNotAvailableException(int errorCode) : base("Google Play services are not available: " + errorCode)
        {
        }
    }

    public class GoogleApiAvailability : Java.Lang.Object
    {
        private static readonly GoogleApiAvailability Default = new GoogleApiAvailability();

        public static GoogleApiAvailability Instance { get { return Default; } }

        public int IsGooglePlayServicesAvailable(Context context)
        {
            // Always missing, whatever the device; the real check looks at the installed Play
            // services.
            return ConnectionResult.ServiceMissing;
        }
    }
}

namespace Android.Gms.Common.Apis
{
    public class Scope : Java.Lang.Object
    {
        public Scope(string scopeUri)
        {
            ScopeUri = scopeUri;
        }

        public string ScopeUri { get; private set; }
    }

    public class Api : Java.Lang.Object
    {
        public interface IApiOptionsHasOptions : IJavaObject
        {
        }

        public Api(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>A client whose connection always fails: the services are missing.</summary>
    public class GoogleApiClient : Java.Lang.Object
    {
        private readonly IConnectionCallbacks connectionCallbacks;
        private readonly IOnConnectionFailedListener connectionFailedListener;

        private GoogleApiClient(IConnectionCallbacks connectionCallbacks, IOnConnectionFailedListener connectionFailedListener)
        {
            this.connectionCallbacks = connectionCallbacks;
            this.connectionFailedListener = connectionFailedListener;
        }

        public interface IConnectionCallbacks : IJavaObject
        {
            void OnConnected(Android.OS.Bundle connectionHint);
            void OnConnectionSuspended(int cause);
        }

        public interface IOnConnectionFailedListener : IJavaObject
        {
            void OnConnectionFailed(Android.Gms.Common.ConnectionResult result);
        }

        public bool IsConnected { get { return false; } }

        public void Connect()
        {
            // The failure is delivered at once, inside Connect, and IConnectionCallbacks are never
            // called; the real client connects asynchronously and reports back later.
            connectionFailedListener.OnConnectionFailed(new Android.Gms.Common.ConnectionResult(Android.Gms.Common.ConnectionResult.ServiceMissing));
        }

        public void Disconnect()
        {
        }

        public class Builder : Java.Lang.Object
        {
            private readonly IConnectionCallbacks connectionCallbacks;
            private readonly IOnConnectionFailedListener connectionFailedListener;
            private readonly List<Api> apis = new List<Api>();
            private readonly List<Scope> scopes = new List<Scope>();

            public Builder(Context context, IConnectionCallbacks connectionCallbacks, IOnConnectionFailedListener connectionFailedListener)
            {
                this.connectionCallbacks = connectionCallbacks;
                this.connectionFailedListener = connectionFailedListener;
            }

            public Builder AddApi(Api api, Api.IApiOptionsHasOptions options)
            {
                // Options are dropped, and the APIs and scopes collected here never reach the
                // client that Build returns.
                apis.Add(api);
                return this;
            }

            public Builder AddScope(Scope scope)
            {
                scopes.Add(scope);
                return this;
            }

            public GoogleApiClient Build()
            {
                return new GoogleApiClient(connectionCallbacks, connectionFailedListener);
            }
        }
    }
}

namespace Android.Gms.Games
{
    using Android.Gms.Common.Apis;

    public static class GamesClass
    {
        public static readonly Api API = new Api("Games.API");
        public static readonly Scope ScopeGames = new Scope("https://www.googleapis.com/auth/games");

        public sealed class GamesOptions : Java.Lang.Object, Api.IApiOptionsHasOptions
        {
            private GamesOptions(bool showConnectingPopup, int gravity)
            {
                ShowConnectingPopup = showConnectingPopup;
                ConnectingPopupGravity = gravity;
            }

            public bool ShowConnectingPopup { get; private set; }
            public int ConnectingPopupGravity { get; private set; }

            public static Builder InvokeBuilder()
            {
                return new Builder();
            }

            public sealed class Builder : Java.Lang.Object
            {
                private bool showConnectingPopup = true;
                private int gravity;

                public Builder SetShowConnectingPopup(bool show, int popupGravity)
                {
                    showConnectingPopup = show;
                    gravity = popupGravity;
                    return this;
                }

                public GamesOptions Build()
                {
                    return new GamesOptions(showConnectingPopup, gravity);
                }
            }
        }
    }
}

namespace Android.Gms.Ads.Identifier
{
    public static class AdvertisingIdClient
    {
        public sealed class Info : Java.Lang.Object
        {
            private Info() { }

            public string Id { get; private set; }
        }

        public static Info GetAdvertisingIdInfo(Context context)
        {
            // The real call also throws IllegalStateException when made on the main thread; this
            // one has no such check.
            throw new Android.Gms.Common.GooglePlayServicesNotAvailableException(Android.Gms.Common.ConnectionResult.ServiceMissing);
        }
    }
}
