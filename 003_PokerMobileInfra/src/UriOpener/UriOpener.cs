namespace Poker.Mobile.Infra.UriOpener
{
    using global::Android.App;
    using global::Android.Content;
    using global::Android.Net;

    public class UriOpener : IUriOpener
    {
        private const ActivityFlags CustomUrlFlags = ActivityFlags.NewTask;
        /// <summary>
        /// The store page opens in its own new task, is kept out of history, and is cleared when
        /// the task is reset.
        /// </summary>
        private const ActivityFlags StoreFlags = ActivityFlags.NewTask
            | ActivityFlags.ClearWhenTaskReset
            | ActivityFlags.NoHistory
            | ActivityFlags.MultipleTask;

        private readonly Context _context;

        private readonly string _marketUri;

        private readonly string _marketWebUri;
        
        public UriOpener(
            string marketUriFormat,
            string marketWebUriFormat)
        {
            _context = Application.Context;
            _marketUri = string.Format(marketUriFormat, _context.PackageName);
            _marketWebUri = string.Format(marketWebUriFormat, _context.PackageName);
        }

        public void Open(string url)
        {
            var intent = CreateActionViewIntent(url, CustomUrlFlags);
            // Unlike OpenRateUs, no ActivityNotFoundException is caught here, so a URL that no app
            // can open throws to the caller.
            _context.StartActivity(intent);
        }

        public void OpenRateUs()
        {
            try
            {
                var marketIntent = CreateActionViewIntent(_marketUri, StoreFlags);
                _context.StartActivity(marketIntent);
            }
            catch (ActivityNotFoundException)
            {
                // With no store app installed, falls back to the web store page.
                // Launching from the application context needs the NewTask flag.
                var webIntent = CreateActionViewIntent(_marketWebUri, CustomUrlFlags);
                _context.StartActivity(webIntent);
            }
        }

        /// <summary>
        /// Builds the ACTION_VIEW intent and replaces all of its flags with the given ones.
        /// </summary>
        private Intent CreateActionViewIntent(string url, ActivityFlags flags)
        {
            var intent = CreateActionViewIntent(url);
            intent.SetFlags(flags);
            return intent;
        }

        private Intent CreateActionViewIntent(string url)
        {
            var uri = Uri.Parse(url);
            return new Intent(Intent.ActionView, uri);
        }
    }
}
