/*
 * Signs in to Google Play Games through a GoogleApiClient and reports each outcome through the
 * Connected event. Play services availability is checked once, at construction, and the client
 * exists only if that check succeeded; otherwise every connect reports Failed. A failed connection
 * starts the sign-in resolution UI only when ConnectWithUi has set the flag. The activity result
 * comes back through the lifecycle's Resulted event with request code 9001, and then either
 * reconnects or reports Failed.
 */
namespace Poker.Mobile.Infra.GameCenter
{
    using System;

    using global::Android.App;
    using global::Android.Content;
    using global::Android.Gms.Common;
    using global::Android.Gms.Common.Apis;
    using global::Android.Gms.Games;
    using global::Android.OS;
    using global::Android.Views;

    using Poker.Mobile.Infra.Application;

    public class GameCenterClient : Java.Lang.Object, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener, IGameCenter
    {
        /// <summary>
        /// Request code that ties the resolution started in OnConnectionFailed to its result in
        /// HandleActivityResult.
        /// </summary>
        private const int GameCenterSignInCode = 9001;
        
        private readonly Activity _activity;
        private GoogleApiClient _client;
        private bool _isGameCenterAvailable;

        private bool _shouldShowUIIfCannotLoginSilently;

        public event Action<GameCenterConnectionResult> Connected = result => { };

        public GameCenterClient(Activity activity, IActivityLifecycle<Result, Intent> activityLifecycle)
        {
            _shouldShowUIIfCannotLoginSilently = false;
            _activity = activity;

            _isGameCenterAvailable = isGooglePlayServicesAvailable();
            if (_isGameCenterAvailable)
            {
                CreateClient();
            }

            activityLifecycle.Resulted += HandleActivityResult;
        }

        private void CreateClient()
        {
            _client = new GoogleApiClient.Builder(_activity, this, this)
                    .AddApi(GamesClass.API, CreateApiOptions())
                    .AddScope(GamesClass.ScopeGames)
                    .Build();
        }

        private bool isGooglePlayServicesAvailable()
        {
            // If GoogleApiAvailability.Instance is null, the state falls back to InternalError, so
            // the method returns false.
            int state = GoogleApiAvailability.Instance?.IsGooglePlayServicesAvailable(_activity) ?? ConnectionResult.InternalError;
            return state == ConnectionResult.Success;
        }

        private global::Android.Gms.Common.Apis.Api.IApiOptionsHasOptions CreateApiOptions()
        {
            // Turns off the SDK's connecting popup; the bottom gravity is passed along with that
            // setting.
            return GamesClass.GamesOptions.InvokeBuilder()
                  .SetShowConnectingPopup(false, (int)GravityFlags.Bottom).Build();
        }
        
        public bool IsConected => _client != null && _client.IsConnected;

        public void ConnectWithUi()
        {
            _shouldShowUIIfCannotLoginSilently = true;
            Connect();
        }

        public void SilentConnect()
        {
            _shouldShowUIIfCannotLoginSilently = false;
            Connect();
        }

        private void Connect()
        {
            if (_isGameCenterAvailable)
            {
                if (IsConected)
                {
                    // A client that is already connected reports success right away without
                    // reconnecting.
                    Connected(GameCenterConnectionResult.Connected);
                }
                else
                {
                    _client.Connect();
                }
            }
            else
            {
                Connected(GameCenterConnectionResult.Failed);
            }
        }

        public void Disconnect()
        {
            if (_isGameCenterAvailable && IsConected)
            {
                _client.Disconnect();
            }
        }

        private void HandleActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == GameCenterSignInCode)
            {
                if (resultCode == Result.Ok)
                {
                    // Clearing the flag means that a failure on this retry reports Failed instead
                    // of opening the sign-in UI again.
                    _shouldShowUIIfCannotLoginSilently = false;
                    _client.Connect();
                }
                else
                {
                    Connected(GameCenterConnectionResult.Failed);
                }
            }
        }

        public void OnConnected(Bundle connectionHint)
        {
            Connected(GameCenterConnectionResult.Connected);
        }

        public void OnConnectionSuspended(int cause)
        {
            // A suspended connection reconnects right away, and the outcome arrives through
            // OnConnected or OnConnectionFailed.
            _client.Connect();
        }

        public void OnConnectionFailed(ConnectionResult result)
        {
            // Without the flag, or when no resolution is available, the failure is reported at
            // once. Otherwise the resolution activity's result is handled in HandleActivityResult.
            if (_shouldShowUIIfCannotLoginSilently && result.HasResolution)
            {
                result.StartResolutionForResult(_activity, GameCenterSignInCode);
            }
            else
            {
                Connected(GameCenterConnectionResult.Failed);
            }
        }
    }
}
