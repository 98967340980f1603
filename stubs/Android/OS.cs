// Stand-in for Mono.Android's Android.OS: a Bundle that really keeps its values, the build
// facts of the host taken as the device (a recent Android API level, no serial number), and a
// vibrator with no motor behind it.
using System;
using System.Collections.Generic;

namespace Android.OS
{
    /// <summary>The system vibrator; there is no motor here, so a vibration is taken and ends at once.</summary>
    public class Vibrator : Java.Lang.Object
    {
        internal Vibrator() { }

        public void Vibrate(long milliseconds)
        {
        }
    }

    /// <summary>Saved state and extras; it really keeps its values.</summary>
    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle() { }

        public Bundle(Bundle other)
        {
            if (other != null)
            {
                foreach (var pair in other.values)
                    values[pair.Key] = pair.Value;
            }
        }

        public void PutString(string key, string value)
        {
            values[key] = value;
        }

        public string GetString(string key)
        {
            object value;
            return values.TryGetValue(key, out value) ? value as string : null;
        }

        public bool ContainsKey(string key)
        {
            return values.ContainsKey(key);
        }

        internal void Put(string key, object value)
        {
            values[key] = value;
        }

        internal object Get(string key)
        {
            object value;
            return values.TryGetValue(key, out value) ? value : null;
        }
    }

    public enum BuildVersionCodes
    {
        Honeycomb = 11,
        IceCreamSandwich = 14,
        JellyBean = 16,
        P = 28
    }

    /// <summary>The host as the device: an Android 9 level, named after the machine.</summary>
    public static class Build
    {
        public static readonly string Manufacturer = "unknown";
        public static readonly string Model = Environment.MachineName;
        // Since Android 8 apps read "unknown" here without a phone permission.
        public static readonly string Serial = "unknown";

        public static class VERSION
        {
            public static readonly BuildVersionCodes SdkInt = BuildVersionCodes.P;
            public static readonly string Release = "9";
        }
    }
}
