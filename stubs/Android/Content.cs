// Stand-in for Mono.Android's Android.Content (with .PM and .Res): the context that an app's code
// reaches the system through, intents that really carry their extras, shared preferences kept in a
// file under the app's data folder, the app's own package as the only one installed, and resource
// ids looked up by name in the assembly's Resource class.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0
    }

    /// <summary>
    /// What the app reaches the system through. Every context of the process shares the
    /// application's package, services and preferences.
    /// </summary>
    public abstract class Context : Java.Lang.Object
    {
        public const string AlarmService = "alarm";
        public const string ConnectivityService = "connectivity";
        public const string NotificationService = "notification";
        public const string TelephonyService = "phone";
        public const string VibratorService = "vibrator";

        public virtual Context ApplicationContext { get { return Application.Context; } }

        public virtual string PackageName { get { return Application.Current.PackageName; } }

        public virtual PackageManager PackageManager { get { return Application.Current.PackageManagerInstance; } }

        public virtual Resources Resources { get { return Application.Current.ResourcesInstance; } }

        public virtual ContentResolver ContentResolver { get { return Application.Current.ContentResolverInstance; } }

        public virtual Java.Lang.ClassLoader ClassLoader { get { return Application.Current.ClassLoaderInstance; } }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            return Application.Current.GetService(name);
        }

        /// <summary>Hands the intent to the host (Instrumentation's monitors); no other app runs here.</summary>
        public virtual void StartActivity(Intent intent)
        {
            Instrumentation.ExecStartActivity(this, intent);
        }

        /// <summary>
        /// The mode argument is ignored in this stub; on Android it sets how the preferences file
        /// is created.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return SharedPreferences.Open(name);
        }
    }

    public class ContextWrapper : Context
    {
    }

    /// <summary>
    /// This stub has no members, unlike Android's ContentResolver, which queries content URIs and
    /// opens their streams.
    /// </summary>
    public class ContentResolver : Java.Lang.Object
    {
        internal ContentResolver() { }
    }

    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearWhenTaskReset = 0x80000,
        MultipleTask = 0x8000000,
        ClearTop = 0x4000000,
        NewTask = 0x10000000,
        NoHistory = 0x40000000
    }

    /// <summary>An intent; its extras are really carried.</summary>
    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        private Bundle extras = new Bundle();

        public Intent() { }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        /// <summary>
        /// This stub sets Package to the context's package name; Android's Intent(Context, Class)
        /// sets only the component, so Package stays null there.
        /// </summary>
        public Intent(Context packageContext, Type type)
        {
            Package = packageContext.PackageName;
            ComponentType = type;
        }

        public Intent(Intent other)
        {
            Action = other.Action;
            Data = other.Data;
            Type = other.Type;
            Package = other.Package;
            Flags = other.Flags;
            ComponentType = other.ComponentType;
            extras = new Bundle(other.extras);
        }

        public string Action { get; private set; }
        public Android.Net.Uri Data { get; private set; }
        public string DataString { get { return Data == null ? null : Data.ToString(); } }
        public string Type { get; private set; }
        public string Package { get; private set; }
        public ActivityFlags Flags { get; private set; }
        /// <summary>
        /// In this stub this gives the live bundle, and never null; Android's Extras returns a
        /// copy, or null when no extra was ever put.
        /// </summary>
        public Bundle Extras { get { return extras; } }

        /// <summary>The class that the intent names (an activity or a broadcast receiver).</summary>
        internal Type ComponentType { get; private set; }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        /// <summary>As on Android, setting the data clears the type and the other way round.</summary>
        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            Type = null;
            return this;
        }

        public Intent SetType(string type)
        {
            Type = type;
            Data = null;
            return this;
        }

        public Intent SetPackage(string packageName)
        {
            Package = packageName;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            extras.PutString(name, value);
            return this;
        }

        public bool HasExtra(string name)
        {
            return extras.ContainsKey(name);
        }

        public string GetStringExtra(string name)
        {
            return extras.GetString(name);
        }

        public Java.Lang.Object GetParcelableExtra(string name)
        {
            return extras.Get(name) as Java.Lang.Object;
        }

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.extras.Put(ExtraIntent, target);
            chooser.extras.PutString(ExtraTitle, title);
            return chooser;
        }

        /// <summary>Same action, data, type, package and class; extras don't count.</summary>
        public bool FilterEquals(Intent other)
        {
            return other != null && Action == other.Action && Equals(Data, other.Data) && Type == other.Type
                && Package == other.Package && ComponentType == other.ComponentType;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Exported { get; set; }
        public bool Enabled { get; set; }
        public string Name { get; set; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public interface ISharedPreferences : Android.Runtime.IJavaObject
    {
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        void Apply();
    }

    /// <summary>
    /// One instance per name for the process, kept in "shared_prefs/NAME.xml" under the app's data
    /// folder (the documents folder, as Environment.SpecialFolder.MyDocuments gives it).
    /// </summary>
    internal class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private static readonly Dictionary<string, SharedPreferences> Opened = new Dictionary<string, SharedPreferences>();

        private readonly string path;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        private SharedPreferences(string path)
        {
            this.path = path;
            if (!File.Exists(path))
                return;
            // Only boolean, int, long and string elements are read here; Android also reads float
            // and string-set entries, which this stub skips.
            foreach (var element in XDocument.Load(path).Root.Elements())
            {
                var key = (string)element.Attribute("name");
                var value = (string)element.Attribute("value");
                switch (element.Name.LocalName)
                {
                    case "boolean": values[key] = bool.Parse(value); break;
                    case "int": values[key] = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "long": values[key] = long.Parse(value, CultureInfo.InvariantCulture); break;
                    case "string": values[key] = element.Value; break;
                }
            }
        }

        internal static SharedPreferences Open(string name)
        {
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.DoNotVerify), "shared_prefs");
            var path = Path.Combine(folder, name + ".xml");
            lock (Opened)
            {
                SharedPreferences preferences;
                if (!Opened.TryGetValue(path, out preferences))
                {
                    preferences = new SharedPreferences(path);
                    Opened[path] = preferences;
                }
                return preferences;
            }
        }

        private T Get<T>(string key, T defValue)
        {
            lock (values)
            {
                object value;
                return values.TryGetValue(key, out value) ? (T)value : defValue;
            }
        }

        public bool GetBoolean(string key, bool defValue) { return Get(key, defValue); }
        public int GetInt(string key, int defValue) { return Get(key, defValue); }
        public long GetLong(string key, long defValue) { return Get(key, defValue); }
        public string GetString(string key, string defValue) { return Get(key, defValue); }

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(this);
        }

        private void Apply(Dictionary<string, object> changes)
        {
            lock (values)
            {
                foreach (var change in changes)
                    values[change.Key] = change.Value;
                var map = new XElement("map", values.Select(pair => pair.Value is string
                    ? new XElement("string", new XAttribute("name", pair.Key), (string)pair.Value)
                    : new XElement(pair.Value is bool ? "boolean" : pair.Value is int ? "int" : "long",
                        new XAttribute("name", pair.Key),
                        new XAttribute("value", Convert.ToString(pair.Value, CultureInfo.InvariantCulture).ToLowerInvariant()))));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                new XDocument(map).Save(path);
            }
        }

        private class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferences preferences;
            private readonly Dictionary<string, object> changes = new Dictionary<string, object>();

            public Editor(SharedPreferences preferences)
            {
                this.preferences = preferences;
            }

            private ISharedPreferencesEditor Put(string key, object value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) { return Put(key, value); }
            public ISharedPreferencesEditor PutInt(string key, int value) { return Put(key, value); }
            public ISharedPreferencesEditor PutLong(string key, long value) { return Put(key, value); }
            public ISharedPreferencesEditor PutString(string key, string value) { return Put(key, value); }

            /// <summary>
            /// This stub writes the whole file before returning; Android's apply updates the
            /// in-memory values at once and writes the file in the background.
            /// </summary>
            public void Apply()
            {
                preferences.Apply(changes);
            }
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenSize = 0x400
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3
    }

    public enum ScreenOrientation
    {
        Landscape = 0,
        Portrait = 1,
        SensorLandscape = 6
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1
    }

    public class PackageInfo : Java.Lang.Object
    {
        internal PackageInfo(string packageName)
        {
            PackageName = packageName;
        }

        public string PackageName { get; private set; }
    }

    /// <summary>Only the app's own package is installed on this host.</summary>
    public class PackageManager : Java.Lang.Object
    {
        internal PackageManager() { }

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }

        /// <summary>
        /// Only the app's own package gets an intent here, and that intent carries just the MAIN
        /// action and the package. Android's intent also names the launcher activity, adds the
        /// LAUNCHER category and sets NewTask.
        /// </summary>
        public Intent GetLaunchIntentForPackage(string packageName)
        {
            return packageName == Application.Context.PackageName
                ? new Intent(Intent.ActionMain).SetPackage(packageName)
                : null;
        }

        /// <summary>
        /// The flags are ignored and the info holds only the package name, whereas Android fills in
        /// activities and other fields as the flags ask.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != Application.Context.PackageName)
                throw new NameNotFoundException(packageName);
            return new PackageInfo(packageName);
        }
    }
}

namespace Android.Content.Res
{
    /// <summary>
    /// Resource ids by name, read from the Resource classes that assemblies name with
    /// [assembly: ResourceDesigner]: type "layout" is the nested class Layout, and so on.
    /// </summary>
    public class Resources : Java.Lang.Object
    {
        internal Resources() { }

        /// <summary>
        /// defPackage is ignored in this stub, and names and types match without regard to case.
        /// Android matches case exactly and also accepts a full "package:type/entry" name. Both
        /// give 0 when nothing matches.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            const BindingFlags Flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var designer = assembly.GetCustomAttribute<Android.Runtime.ResourceDesignerAttribute>();
                var resource = designer == null ? null : assembly.GetType(designer.FullName);
                var kind = resource == null ? null : resource.GetNestedType(defType, Flags);
                var field = kind == null ? null : kind.GetField(name, Flags);
                if (field != null)
                    return (int)field.GetValue(null);
            }
            return 0;
        }
    }
}
