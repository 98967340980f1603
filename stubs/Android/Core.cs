// Stand-in for Mono.Android's core types (Android.App, Android.Content, Android.OS, Android.Views):
// the plain objects that an Activity is made of, with no device behind them. The start example
// plays the part of the Android host and calls the lifecycle methods itself.
using System;
using System.Collections.Generic;

namespace Android.OS
{
    /// <summary>Saved state handed to OnCreate; it really keeps its values.</summary>
    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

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
    }
}

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public virtual Context ApplicationContext { get { return this; } }
    }

    public class ContextWrapper : Context
    {
    }
}

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public View(Android.Content.Context context)
        {
            Context = context;
        }

        public Android.Content.Context Context { get; private set; }
    }

    public class ViewGroup : View
    {
        private readonly List<View> children = new List<View>();

        public ViewGroup(Android.Content.Context context) : base(context)
        {
        }

        public IList<View> Children { get { return children; } }

        public virtual void AddView(View child)
        {
            children.Add(child);
        }

        public virtual void RemoveView(View child)
        {
            children.Remove(child);
        }
    }
}

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1
    }

    /// <summary>
    /// An activity with no device behind it: the host (the start example or a test) creates it and
    /// calls the lifecycle methods in Android's order.
    /// </summary>
    public class Activity : Android.Content.ContextWrapper
    {
        public bool IsFinishing { get; private set; }

        public Android.Views.View ContentView { get; private set; }

        public virtual void SetContentView(Android.Views.View view)
        {
            ContentView = view;
        }

        public virtual void Finish()
        {
            IsFinishing = true;
        }

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }

        protected virtual void OnResume() { }

        protected virtual void OnPause() { }

        protected virtual void OnStop() { }

        protected virtual void OnDestroy() { }

        /// <summary>With nothing behind the activity, back closes it.</summary>
        public virtual void OnBackPressed()
        {
            Finish();
        }
    }
}

namespace Java.Lang
{
    /// <summary>Base of every Java-side object.</summary>
    public class Object : IDisposable
    {
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing) { }
    }
}
