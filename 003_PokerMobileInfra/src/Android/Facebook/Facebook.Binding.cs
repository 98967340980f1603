/*
 * Wraps the Facebook Android SDK for login, token checks, game-request invites and app-event
 * tracking, and reports outcomes through C# events instead of return values. Init must run first.
 * It saves the app id so OnApplicationCreate can apply it on the next process start, creates the
 * shared callback manager, and hooks activity lifecycle events so that activity results reach the
 * SDK callbacks. Authenticate, ShowInviteFriendsDialog and CheckIfNeedsNewToken start their work
 * through the task factory and return at once. The login and invite flows share a one-slot
 * semaphore, so only one of them runs at a time. Every SDK dialog is opened through OpenDialog,
 * which raises DialogOpened and DialogClosed around it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Xamarin.Facebook;
using Xamarin.Facebook.AppEvents;
using Xamarin.Facebook.Login;
using Xamarin.Facebook.Share.Model;
using Xamarin.Facebook.Share.Widget;
using Java.Math;
using Java.Util;
using Poker.Mobile.Infra.Application;
using Poker.Mobile.Infra.Facebook;
using Poker.Mobile.Infra.Facebook.Callbacks;
using Poker.Mobile.Infra.Facebook.Exceptions;
using Poker.Mobile.Infra.Logs;
using Poker.Mobile.Infra.Networking;
using Poker.Mobile.Infra.Serializers;
using Poker.Mobile.Infra.Settings;
using Poker.Mobile.Infra.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using XLog;
using FacebookException = Poker.Mobile.Infra.Facebook.Exceptions.FacebookException;

namespace Poker.Mobile.Infra.Android.Facebook
{
    public class Facebook : IFacebook, IDisposable, IFacebookEvents
    {
        /// <summary>
        /// Storage key under which Init saves the app id, so that it is still known on the next
        /// process start.
        /// </summary>
        private const string FacebookApplicationIdKey = "Poker.Mobile.Infra.Android.Facebook.ApplicationId";
        private static readonly XLog.Logger Log = LogManager.Default.GetLogger(nameof(Facebook));
        /// <summary>
        /// Single-slot lock shared by the authenticate and invite flows; every exit path of a
        /// holder must release it, or every later flow waits forever. The token check does not take
        /// it.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(initialCount: 1);
        private readonly Activity _activity;
        private AppEventsLogger _eventsLogger;
        private ICallbackManager _callbackManager;
        private LoginBehavior _loginBehavior;
        private readonly IActivityLifecycle<Result, Intent> _activityLifecycle;
        private readonly TaskFactory _taskFactory;
        private FacebookApi _api;
        private readonly IHttpClientProvider _provider;
        private bool _initialized;

        /// <summary>
        /// Every event starts with an empty handler, so it can be invoked without a null check even
        /// when nobody subscribed.
        /// </summary>
        public event Action DialogOpened = () => { };
        public event Action DialogClosed = () => { };

        public event Action<string, string> AuthenticationSuccess = (userId, token) => { };
        public event Action<string> AuthenticationFailed = (message) => { };
        public event Action AuthenticationCancelled = () => { };

        public event Action<string[]> FriendsInviteSuccess = (result) => { };
        public event Action<string> FriendsInviteFailed = (message) => { };
        public event Action FriendsInviteCancelled = () => { };
        public event Action FriendsInvitePermissionCancelled = () => { };
        public event Action<bool> NeedsAccessToken = (result) => { };

        public event Action LoginReached = () => { };
        public event Action<IEnumerable<string>> LoginCompleted = (permissions) => { };

        /// <summary>
        /// Meant for application start, before Init runs; it applies the id saved by an earlier
        /// Init so the SDK has an app id early, and does nothing when no id has been stored yet.
        /// </summary>
        public static void OnApplicationCreate()
        {
            var applicationId = StoredApplicationId;
            if (!string.IsNullOrEmpty(applicationId))
                FacebookSdk.ApplicationId = applicationId;
        }

        private static string StoredApplicationId
        {
            // Yields null when the key was never written.
            get => Storage.TryGet<string>(FacebookApplicationIdKey, out var applicationId)
                ? applicationId
                : null;
            set => Storage.Put(FacebookApplicationIdKey, value);
        }

        /// <summary>
        /// A new storage object is built on every access; values are JSON-serialized into the
        /// settings folder, one entry per key.
        /// </summary>
        private static IKeyValueStorage Storage => new FilePerKeyValueStorage(
            SpecialFolder.Settings,
            new JsonObjectSerializer());

        /// <summary>
        /// HideScheduler keeps code inside these tasks from seeing taskScheduler as
        /// TaskScheduler.Current, and DenyChildAttach stops nested tasks from attaching to them.
        /// </summary>
        public Facebook(Activity activity, IActivityLifecycle<Result, Intent> activityLifecycle, IHttpClientProvider provider, TaskScheduler taskScheduler)
        {
            _taskFactory = new TaskFactory(
                CancellationToken.None,
                TaskCreationOptions.DenyChildAttach | TaskCreationOptions.HideScheduler,
                TaskContinuationOptions.DenyChildAttach | TaskContinuationOptions.HideScheduler,
                taskScheduler);
            _activity = activity;
            _activityLifecycle = activityLifecycle;
            _provider = provider;
        }

        /// <summary>
        /// The settings' GraphAPIVersion is overwritten with the SDK's version even on a repeated
        /// call; a second call only logs a warning, so its other settings are ignored. If the SDK
        /// still reports itself uninitialized, the exception leaves _initialized false.
        /// </summary>
        public void Init(FacebookSettings settings)
        {
            settings.GraphAPIVersion = FacebookSdk.GraphApiVersion;
            Log.Info($"Init: {settings}");

            if (_initialized)
            {
                Log.Warn("Already initialized. Return;");
                return;
            }

            Log.Info($"FBSdkVersion: {FacebookSdk.SdkVersion}");
            FacebookSdk.AddLoggingBehavior(LoggingBehavior.AppEvents);
            FacebookSdk.AddLoggingBehavior(LoggingBehavior.Cache);
            FacebookSdk.AddLoggingBehavior(LoggingBehavior.DeveloperErrors);
            FacebookSdk.AddLoggingBehavior(LoggingBehavior.GraphApiDebugInfo);
            FacebookSdk.AddLoggingBehavior(LoggingBehavior.GraphApiDebugWarning);
            FacebookSdk.AddLoggingBehavior(LoggingBehavior.Requests);
            // NativeWithFallback is applied to every later login request.
            _loginBehavior = LoginBehavior.NativeWithFallback;

            // Saved before SDK initialization so that OnApplicationCreate can pick it up on the
            // next start.
            StoredApplicationId = settings.AppId;
            FacebookSdk.ApplicationId = settings.AppId;
            FacebookSdk.SdkInitialize(_activity.ApplicationContext);

            if (!FacebookSdk.IsInitialized)
                throw new FacebookSdkNotInitializedException();

            _eventsLogger = AppEventsLogger.NewLogger(_activity.ApplicationContext, settings.AppId);
            _callbackManager = CallbackManagerFactory.Create();
            _api = new FacebookApi(settings, _provider);
            // Reports app activation now; OnResume repeats this on every resume.
            AppEventsLogger.ActivateApp(_activity.Application);
            // Without this subscription activity results never reach _callbackManager, and login
            // or invite callbacks never complete.
            SubscribeToLifecycleEvents();

            _initialized = true;
        }

        /// <summary>
        /// Clearing the flag makes later public calls throw InvalidOperationException; the SDK
        /// objects are kept, and a new Init would set everything up and subscribe again.
        /// </summary>
        public void Dispose()
        {
            _initialized = false;
            UnsubscribeFromLifecycleEvents();
        }

        /// <summary>
        /// Throws at once if Init has not run; otherwise returns immediately, and the outcome
        /// arrives as exactly one of AuthenticationSuccess, AuthenticationFailed or
        /// AuthenticationCancelled, unless another exception type escapes.
        /// </summary>
        public void Authenticate(string[] permissions = null, bool ignoreCachedToken = false)
        {
            AssertInitialized();

            _taskFactory.StartNew(async () =>
            {
                await AuthenticateLocked(permissions, ignoreCachedToken);
            });
        }

        /// <summary>
        /// The user-cancel clause is checked before the general FacebookException clause; any other
        /// exception leaves the task after the finally has released the lock.
        /// </summary>
        private async Task AuthenticateLocked(string[] permissions = null, bool ignoreCachedToken = false)
        {
            await _semaphore.WaitAsync();

            try
            {
                var result = await AuthenticateInternal(permissions, ignoreCachedToken);
                AuthenticationSuccess(result.UserId, result.AccessToken);
            }
            catch (FacebookUserCancelledException)
            {
                AuthenticationCancelled();
            }
            catch (FacebookException fe)
            {
                AuthenticationFailed(fe.Message);
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// If Trim leaves no entries, only public_profile is requested. An unexpired cached token
        /// is returned without a dialog unless ignoreCachedToken is set, and in that case neither
        /// LoginReached nor LoginCompleted is raised. Write permissions are only logged, and only
        /// the read subset goes to the login dialog.
        /// </summary>
        private async Task<AuthenticationResult> AuthenticateInternal(string[] permissions = null, bool ignoreCachedToken = false)
        {
            permissions = Infra.Facebook.Permissions.Trim(permissions);
            if (permissions.Length == 0)
                permissions = new[] { "public_profile" };
            var readPermissions = Infra.Facebook.Permissions.GetRead(permissions);
            var writePermissions = Infra.Facebook.Permissions.GetWrite(permissions);

            if (writePermissions.Length != 0)
                Log.Warn($"Write permissions ({string.Join(", ", writePermissions)}) are specified for authenticate. Facebook will decline such request. Remove write permissions from authenticate request.");

            var grantedPermissions = new List<string>();
            var declinedPermissions = new List<string>();

            var currentAccessToken = AccessToken.CurrentAccessToken;
            // The property pattern matches only a non-null token whose IsExpired is false.
            if (currentAccessToken is { IsExpired: false } && !ignoreCachedToken)
            {
                Log.Info($"The AccessToken is exist: {AccessToken.CurrentAccessToken}");
                return new AuthenticationResult
                {
                    AccessToken = currentAccessToken.Token,
                    UserId = AccessToken.CurrentAccessToken.UserId
                };
            }

            LoginReached();
            
            Log.Info($"Authenticate with read permissions {string.Join(", ", readPermissions)}");
            var loginResult = await LoginWithReadPermissions(readPermissions);
            // These lists hold only what this login newly granted or denied, not permissions
            // granted earlier.
            grantedPermissions.AddRange(loginResult.RecentlyGrantedPermissions);
            declinedPermissions.AddRange(loginResult.RecentlyDeniedPermissions);

            Log.Info($"Received permissions after LoginWithReadPermissions: Granted = [{string.Join(", ", grantedPermissions)}], Declined = [{string.Join(", ", declinedPermissions)}]");
            // Subscribers receive only the permissions granted by this login.
            LoginCompleted(grantedPermissions);
            return new AuthenticationResult
            {
                AccessToken = loginResult.AccessToken.Token,
                UserId = loginResult.AccessToken.UserId
            };
        }

        /// <summary>
        /// Read and publish permissions need separate login requests, read first. Their results are
        /// discarded, so callers re-read the current token afterwards; exceptions from either login
        /// propagate.
        /// </summary>
        private async Task RequestNewPermissions(IEnumerable<string> permissions)
        {
            var permissionArray = permissions.ToArray();
            var readPermissions = Infra.Facebook.Permissions.GetRead(permissionArray);
            var writePermissions = Infra.Facebook.Permissions.GetWrite(permissionArray);

            if (readPermissions.Length != 0)
                await LoginWithReadPermissions(readPermissions);

            if (writePermissions.Length != 0)
                await LoginWithWritePermissions(writePermissions);
        }

        /// <summary>
        /// A new callback is registered on the shared callback manager for each login; its result
        /// arrives through _callbackManager, which OnActivityResult feeds.
        /// </summary>
        private async Task<LoginResult> LoginWithReadPermissions(string[] readPermissions)
        {
            return await OpenDialog(async () =>
            {
                var callback = new FacebookCallback<LoginResult>();
                LoginManager.Instance.RegisterCallback(_callbackManager, callback);
                LoginManager.Instance.SetLoginBehavior(_loginBehavior).LogInWithReadPermissions(_activity, readPermissions);
                return await callback.Result;
            });
        }

        private async Task<LoginResult> LoginWithWritePermissions(string[] writePermissions)
        {
            return await OpenDialog(async () =>
            {
                var callback = new FacebookCallback<LoginResult>();
                LoginManager.Instance.RegisterCallback(_callbackManager, callback);
                LoginManager.Instance.SetLoginBehavior(_loginBehavior).LogInWithPublishPermissions(_activity, writePermissions);
                return await callback.Result;
            });
        }

        /// <summary>
        /// Not under the semaphore; NeedsAccessToken receives true only if a valid token survives a
        /// refresh, and false otherwise.
        /// </summary>
        public void CheckIfNeedsNewToken()
        {
            AssertInitialized();

            _taskFactory.StartNew(async () => { await CheckCurrentAccessToken(); });
        }

        /// <summary>
        /// Runs synchronously on the caller's thread and raises no event.
        /// </summary>
        public void Logout()
        {
            AssertInitialized();

            LoginManager.Instance.LogOut();
        }

        /// <summary>
        /// Outcome arrives through the FriendsInvite events; note that appLink is used below as the
        /// request title and previewImage as its message.
        /// </summary>
        public void ShowInviteFriendsDialog(string appLink, string previewImage, Recipients recipients, string metaData)
        {
            AssertInitialized();

            _taskFactory.StartNew(async () =>
            {
                await ShowInviteFriendsDialogLocked(appLink, previewImage, recipients, metaData);
            });
        }

        private async Task ShowInviteFriendsDialogLocked(string appLink, string previewImage, Recipients recipients, string metaData)
        {
            // The lock is taken before the permission check, and each early return below releases
            // it itself because that part sits outside the final try/finally.
            await _semaphore.WaitAsync();

            // Invites to listed friends require user_friends; the filtered audiences only need
            // public_profile.
            var permissionToValidate = (recipients.RecipientsType == RecipientsType.Users)
                ? "user_friends"
                : "public_profile";

            // False when there is no valid token, when the refresh fails, or when the token lacks
            // the permission.
            bool tokenValidated = await RefreshTokenAndValidatePermission(permissionToValidate);
            if (!tokenValidated)
            {
                try
                {
                    // May open login dialogs; the bare catch releases the lock and rethrows any
                    // exception other than the Facebook ones.
                    await RequestNewPermissions(new[] { permissionToValidate });
                }
                catch (FacebookUserCancelledException)
                {
                    FriendsInvitePermissionCancelled();
                    _semaphore.Release();
                    return;
                }
                catch (FacebookException fe)
                {
                    FriendsInviteFailed(fe.Message);
                    _semaphore.Release();
                    return;
                }
                catch
                {
                    _semaphore.Release();
                    throw;
                }

                // RequestNewPermissions returns nothing, so the token is checked again. A user who
                // declines the permission without cancelling the dialog is reported the same way
                // as a cancellation.
                var permissionGranted = IsLocalAccessTokenValid(permissionToValidate);
                if (!permissionGranted)
                {
                    FriendsInvitePermissionCancelled();
                    _semaphore.Release();
                    return;
                }
            }

            try
            {
                var invitedFriendsIds = await ShowInviteFriendsDialogInternal(appLink, previewImage, recipients, metaData);
                FriendsInviteSuccess(invitedFriendsIds);
            }
            catch (FacebookUserCancelledException)
            {
                FriendsInviteCancelled();
            }
            catch (FacebookException fe)
            {
                FriendsInviteFailed(fe.Message);
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// Called without a permission, so it only requires an existing, unexpired token before the
        /// dialog is built.
        /// </summary>
        private async Task<string[]> ShowInviteFriendsDialogInternal(string title, string message, Recipients recipients, string metaData)
        {
            CheckSessionAndPermission();

            var builder = new GameRequestContent.Builder()
                .SetTitle(title)
                .SetMessage(message);

            switch (recipients.RecipientsType)
            {
                case RecipientsType.Users:
                    // Only the Users case (a friend list) sets explicit recipients; the other two filter the
                    // audience by whether people already use the app.
                    builder.SetRecipients(recipients.Friends.ToList());
                    break;
                case RecipientsType.NonPlaying:
                    builder.SetFilters(GameRequestContent.Filters.AppNonUsers);
                    break;
                case RecipientsType.Playing:
                    builder.SetFilters(GameRequestContent.Filters.AppUsers);
                    break;
            }

            // metaData travels with the request as its data field.
            builder.SetData(metaData);

            // JavaCast gives the typed GameRequestContent that Show expects from the builder's
            // Build result.
            var gameRequestContent = builder.Build().JavaCast<GameRequestContent>();
            var gameRequestDialog = new GameRequestDialog(_activity);

            var result = await OpenDialog(async () =>
            {
                var callback = new FacebookCallback<GameRequestDialog.Result>();
                gameRequestDialog.RegisterCallback(_callbackManager, callback);
                gameRequestDialog.Show(gameRequestContent);

                return await callback.Result;
            });

            // Returns the recipient ids that the dialog's result reports.
            return result.RequestRecipients.ToArray();
        }

        private static void CheckSessionAndPermission(string permission = null)
        {
            var token = AccessToken.CurrentAccessToken;
            if (token == null || token.IsExpired)
                throw new FacebookUnauthorizedCallException();

            if (permission == null) // if permission wasn't passed, checks session for null only
                return;

            if (!token.Permissions.Contains(permission))
                throw new FacebookNoPermissionException(new[] { permission });
        }

        /// <summary>
        /// These three subscriptions must match UnsubscribeFromLifecycleEvents exactly, or handlers
        /// stay attached after Dispose.
        /// </summary>
        private void SubscribeToLifecycleEvents()
        {
            _activityLifecycle.Resulted += OnActivityResult;
            _activityLifecycle.Paused += OnPause;
            _activityLifecycle.Resumed += OnResume;
        }

        private void UnsubscribeFromLifecycleEvents()
        {
            _activityLifecycle.Resulted -= OnActivityResult;
            _activityLifecycle.Paused -= OnPause;
            _activityLifecycle.Resumed -= OnResume;
        }

        /// <summary>
        /// Forwards every activity result to the callback manager, casting Result to the int code
        /// the SDK expects; login and game-request callbacks complete only through this path.
        /// </summary>
        private void OnActivityResult(int requestCode, Result resultCode, Intent data) => _callbackManager.OnActivityResult(requestCode, (int)resultCode, data);
        private void OnResume() => AppEventsLogger.ActivateApp(_activity.Application);
        private void OnPause() { }

        /// <summary>
        /// DialogClosed follows DialogOpened whether open() returns or throws.
        /// </summary>
        private async Task<T> OpenDialog<T>(Func<Task<T>> open)
        {
            DialogOpened();
            try
            {
                return await open();
            }
            finally
            {
                DialogClosed();
            }
        }

        /// <summary>
        /// The double cost becomes a Java BigDecimal, and the currency must be a code that Java's
        /// Currency.GetInstance accepts, or that call throws.
        /// </summary>
        public void TrackPurchaseEvent(double cost, string currency)
        {
            AssertInitialized();

            _eventsLogger.LogPurchase(BigDecimal.ValueOf(cost), Currency.GetInstance(currency));
        }

        /// <summary>
        /// Logs a custom-named event with cost as its value and the currency under the fb_currency
        /// parameter.
        /// </summary>
        public void TrackPurchaseEvent(string eventName, double cost, string currency)
        {
            AssertInitialized();

            Bundle bundle = new Bundle();
            bundle.PutString("fb_currency", currency);
            _eventsLogger.LogEvent(eventName, cost, bundle);
        }

        /// <summary>
        /// count is logged as the event's numeric value.
        /// </summary>
        public void TrackKeyPerformanceEvent(string eventName, int count)
        {
            AssertInitialized();

            _eventsLogger.LogEvent(eventName, count);
        }

        #region Check access token

        private async Task CheckCurrentAccessToken()
        {
            var accessTokenValid = await RefreshAndValidateAccessToken();
            NeedsAccessToken(accessTokenValid);
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so the permission is checked only after a successful
        /// refresh.
        /// </summary>
        private static async Task<bool> RefreshTokenAndValidatePermission(string permission) => await RefreshAndValidateAccessToken() && IsLocalAccessTokenValid(permission);

        /// <summary>
        /// With no usable local token it returns false without any network call. Any exception
        /// while awaiting the refresh also gives false. After the refresh the token is checked
        /// again, because the refresh can replace the current token.
        /// </summary>
        private static async Task<bool> RefreshAndValidateAccessToken()
        {
            if (!IsLocalAccessTokenValid())
                return false;

            try
            {
                var refreshAccessTokenCallback = new RefreshAccessTokenCallback();
                AccessToken.RefreshCurrentAccessTokenAsync(refreshAccessTokenCallback);
                await refreshAccessTokenCallback.Result;
            }
            catch
            {
                return false;
            }
            return IsLocalAccessTokenValid();
        }

        /// <summary>
        /// A null or empty permission checks only presence and expiry; a null permission set on the
        /// token counts as not having the permission.
        /// </summary>
        private static bool IsLocalAccessTokenValid(string permission = null)
        {
            var token = AccessToken.CurrentAccessToken;
            if (token == null || token.IsExpired)
                return false;

            if (string.IsNullOrEmpty(permission))
                return true;

            return token.Permissions?.Contains(permission) == true;
        }

        #endregion

        /// <summary>
        /// Guard used by the public operations; Init and Dispose do not call it.
        /// </summary>
        private void AssertInitialized()
        {
            if (!_initialized)
                throw new InvalidOperationException("Facebook not initialized. Call Init method before.");
        }
    }
}
