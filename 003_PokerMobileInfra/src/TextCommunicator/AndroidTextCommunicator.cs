/*
 * Sends text through Android share intents: SMS, email, WhatsApp, or a system chooser. Every send
 * goes through StartActivity, which swallows ActivityNotFoundException, so a send that no app can
 * handle does nothing and reports nothing. The capability properties probe the device: SMS needs a
 * non-blank network operator name, WhatsApp needs its package to be installed, and email is always
 * reported as available.
 */
namespace Poker.Mobile.Infra.TextCommunicator
{
    using global::Android.App;
    using global::Android.Content;
    using global::Android.Content.PM;
    using global::Android.Net;
    using global::Android.Telephony;

    public class AndroidTextCommunicator : ITextCommunicator
    {
        private const string WhatsAppPackageName = "com.whatsapp";

        private readonly Activity _activity;

        public AndroidTextCommunicator(Activity activity)
        {
            _activity = activity;
        }

        public void SendSms(string text)
        {
            var smsIntent = new Intent(Intent.ActionView);
            smsIntent.SetType("vnd.android-dir/mms-sms");
            smsIntent.SetData(Uri.Parse("sms:"));

            // The text is put under both the sms_body extra and the standard text extra, so apps
            // that read either key receive it.
            smsIntent.PutExtra("sms_body", text);
            smsIntent.PutExtra(Intent.ExtraText, text);

            StartActivity(smsIntent);
        }

        public void SendEmail(string title, string body)
        {
            var email = new Intent(Intent.ActionSend);
            email.PutExtra(Intent.ExtraSubject, title);
            email.PutExtra(Intent.ExtraText, body);
            // The message/rfc822 type targets apps that handle email messages.
            email.SetType("message/rfc822");

            StartActivity(email);
        }

        public void SendWhatsApp(string message)
        {
            var intent = new Intent(Intent.ActionSend);
            intent.PutExtra(Intent.ExtraText, message);
            intent.SetType("text/plain");
            // Restricting the intent to the WhatsApp package means that when the app is missing
            // the intent has no handler, and the swallowed exception makes the call a no-op.
            intent.SetPackage(WhatsAppPackageName);

            StartActivity(intent);
        }

        public void SendOther(string title, string subject, string text, ShareButtonPosition shareButtonPosition)
        {
            var intent = new Intent();
            intent.SetAction(Intent.ActionSend);
            intent.PutExtra(Intent.ExtraSubject, subject);
            intent.PutExtra(Intent.ExtraText, text);
            intent.SetType("text/plain");
            // Shows the system chooser, titled with title, listing the apps that accept plain
            // text.
            StartActivity(Intent.CreateChooser(intent, title));
        }

        public bool CanSendSms
        {
            get
            {
                var telephonyManager = (TelephonyManager)_activity.GetSystemService(Context.TelephonyService);

                string networkOperatorName = null;
                // A null telephony manager, or a SecurityException while reading the name, leaves
                // the name null and the result false.
                if (telephonyManager != null)
                {
                    try
                    {
                        networkOperatorName = telephonyManager.NetworkOperatorName;
                    }
                    catch (Java.Lang.SecurityException)
                    {
                        LogInfo("Could not get network operator name.");
                    }
                }
                return !string.IsNullOrWhiteSpace(networkOperatorName);
            }
        }

        public bool CanSendEmail => true;

        /*
         * For Android IsWhatsAppSupported is true, even though WhatsApp is not installed on the device.
         * This is because we give Android users the option to install WhatsApp or change TextCommunicator 
         */
        public bool IsWhatsAppSupported => true;

        public bool CanSendWhatsApp => IsAppInstalled(WhatsAppPackageName);

        private void StartActivity(Intent intent)
        {
            try
            {
                _activity.StartActivity(intent);
            }
            catch (ActivityNotFoundException)
            {
            }
        }

        /// <summary>
        /// A NameNotFoundException from the package manager means the app is not installed.
        /// </summary>
        private bool IsAppInstalled(string packageName)
        {
            var pm = _activity.PackageManager;
            try
            {
                pm.GetPackageInfo(packageName, PackageInfoFlags.Activities);
                return true;
            }
            catch (PackageManager.NameNotFoundException)
            {
                return false;
            }
        }

        private void LogInfo(string message)
        {
            // Debug.WriteLine writes only in builds with DEBUG defined, so release builds drop
            // this message.
            System.Diagnostics.Debug.WriteLine(message);
        }
    }
}
