// Stand-in for Mono.Android's Android.Net, Android.Telephony and Android.Provider: URIs, the
// host's own network state and proxy, a phone with no SIM, and a secure setting store that keeps
// its ANDROID_ID for the install.
using System;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        private readonly string text;

        private Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public string Scheme
        {
            get
            {
                var colon = text.IndexOf(':');
                return colon > 0 ? text.Substring(0, colon) : null;
            }
        }

        public override string ToString()
        {
            return text;
        }

        public override bool Equals(object obj)
        {
            var other = obj as Uri;
            return other != null && other.text == text;
        }

        public override int GetHashCode()
        {
            return text.GetHashCode();
        }
    }

    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1,
        Wimax = 6,
        Ethernet = 9
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(ConnectivityType type)
        {
            Type = type;
        }

        public bool IsConnected { get { return true; } }
        public ConnectivityType Type { get; private set; }
    }

    /// <summary>Reports the host's own active network: wireless as Wifi, any other as Ethernet; the
    /// loopback counts, as the game servers' stand-in answers on it.</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        internal ConnectivityManager() { }

        public NetworkInfo ActiveNetworkInfo
        {
            get
            {
                var up = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up || n.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    .ToList();
                if (up.Count == 0)
                    return null;
                return new NetworkInfo(up.Any(n => n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                    ? ConnectivityType.Wifi : ConnectivityType.Ethernet);
            }
        }
    }

    /// <summary>The proxy of the host (the http_proxy setting), as the Java properties give it.</summary>
    public static class Proxy
    {
        public static string GetHost(Android.Content.Context context)
        {
            return Java.Lang.JavaSystem.GetProperty("http.proxyHost");
        }

        public static int GetPort(Android.Content.Context context)
        {
            var port = Java.Lang.JavaSystem.GetProperty("http.proxyPort");
            return port == null ? -1 : int.Parse(port, CultureInfo.InvariantCulture);
        }
    }
}

namespace Android.Telephony
{
    /// <summary>The host has no SIM: no network operator.</summary>
    public class TelephonyManager : Java.Lang.Object
    {
        internal TelephonyManager() { }

        public string NetworkOperatorName { get { return string.Empty; } }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            private const string StoreName = "android.provider.Settings.Secure";

            /// <summary>
            /// ANDROID_ID is a random 64-bit hex number made once for the install and kept;
            /// other settings are not set on this host.
            /// </summary>
            public static string GetString(Android.Content.ContentResolver resolver, string name)
            {
                if (name != AndroidId)
                    return null;
                var store = Android.App.Application.Context.GetSharedPreferences(StoreName, Android.Content.FileCreationMode.Private);
                lock (store)
                {
                    var id = store.GetString(AndroidId, null);
                    if (id == null)
                    {
                        var bytes = new byte[8];
                        System.Security.Cryptography.RandomNumberGenerator.Fill(bytes);
                        id = string.Concat(bytes.Select(b => b.ToString("x2")));
                        store.Edit().PutString(AndroidId, id).Apply();
                    }
                    return id;
                }
            }
        }
    }
}
