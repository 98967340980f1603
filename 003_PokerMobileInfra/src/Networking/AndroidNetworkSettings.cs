/*
 * Provides proxy settings on Android through a single shared NetworkSettings instance. Initialize
 * creates that instance once, and later calls keep the first one. ProxySettings reads the proxy
 * afresh on each get and returns an empty ProxySettings when none is found.
 */
namespace Poker.Mobile.Infra.Networking {
    using System;
    using System.Globalization;

    using global::Android.App;
    using global::Android.Content;
    using global::Android.OS;

    using Java.Lang;

    public class AndroidNetworkSettings : NetworkSettings {
        /// <summary>
        /// The test is strictly greater than IceCreamSandwich, so API level 14 itself takes the
        /// older Proxy class path.
        /// </summary>
        private static readonly bool IsIcsOrLater = Build.VERSION.SdkInt > BuildVersionCodes.IceCreamSandwich;

        private Context _applicationContext;

        private AndroidNetworkSettings(Activity activity) {
            // Only the application context is kept, and the older proxy lookup uses it.
            _applicationContext = activity.ApplicationContext;
        }

        public override Networking.ProxySettings ProxySettings {
            get {
                string proxyHost;
                int proxyPort;

                if (IsIcsOrLater) {
                    proxyHost = JavaSystem.GetProperty("http.proxyHost");
                    if (proxyHost != null && !proxyHost.Equals(string.Empty)) {
                        var portString = JavaSystem.GetProperty("http.proxyPort");

                        // The port is parsed with the invariant culture. A host with a missing or
                        // non-numeric port such as "abc" falls through to the empty result, while
                        // "8080" gives port 8080.
                        if (Int32.TryParse(portString, NumberStyles.Integer, CultureInfo.InvariantCulture, out proxyPort)) {
                            return new ProxySettings(proxyHost, proxyPort);
                        }
                    }
                }
                else {
                    proxyHost = global::Android.Net.Proxy.GetHost(_applicationContext);
                    if (proxyHost != null && !proxyHost.Equals(string.Empty)) {
                        proxyPort = global::Android.Net.Proxy.GetPort(_applicationContext);
                        return new ProxySettings(proxyHost, proxyPort);
                    }
                }

                return new Networking.ProxySettings();
            }
        }

        public static void Initialize(Activity activity) {
            if (Instance == null) {
                Instance = new AndroidNetworkSettings(activity);
            }
        }
    }
}
