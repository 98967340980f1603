/*
 * Reads a stored user id and player mode from an app-private shared preferences file, which the
 * constructor opens once from the application context; each getter returns a fixed default when
 * its key is absent.
 */
using Android.App;
using Android.Content;

namespace Poker.Mobile.Infra.PrevVersionSupport
{
	public class RestoreUserDataLogic
	{
	    private const string PREFERENCES_FILE_NAME = "c.pref";
	    private const string USER_ID_KEY = "user_id";
	    private const string PLAYER_MODE_KEY = "player_mode";
        
        private ISharedPreferences preferences;

		public RestoreUserDataLogic()
        {
            this.preferences = global::Android.App.Application.Context.GetSharedPreferences(PREFERENCES_FILE_NAME, FileCreationMode.Private);
        }

		/// <summary>
		/// The stored long is widened to double, and a missing key yields 0.
		/// </summary>
		public double TryRestoreUserId()
		{
			return preferences.GetLong(USER_ID_KEY, 0);
		}

        public int TryRestorePlayerMode()
        {
            // Returns -1 when no player mode was stored.
            return preferences.GetInt(PLAYER_MODE_KEY, -1);
        }
	}
}
