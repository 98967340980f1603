// Stand-in for the Java class library as Mono.Android binds it (Java.Lang, Java.Lang.Reflect,
// Java.Math, Java.Util, Java.Interop): managed objects with a handle in the JNIEnv stand-in's
// table, and the few Java classes that the project calls, done in plain .NET.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Android.Runtime;

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject
    {
    }

    /// <summary>Base of every Java-side object.</summary>
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IDisposable
    {
        private IntPtr handle;
        // Made with (): the Java side of the object is made the first time its handle is read.
        private readonly bool peerOnDemand;

        public Object()
        {
            peerOnDemand = true;
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && peerOnDemand)
                {
                    var created = JNIEnv.NewPeerRef(this);
                    if (Interlocked.CompareExchange(ref handle, created, IntPtr.Zero) != IntPtr.Zero)
                        JNIEnv.DeleteGlobalRef(created);
                }
                return handle;
            }
        }

        protected virtual IntPtr ThresholdClass
        {
            get { return JNIEnv.FindClass("java/lang/Object"); }
        }

        protected virtual Type ThresholdType
        {
            get { return typeof(Object); }
        }

        /// <summary>Takes the handle over, or (DoNotTransfer) keeps a reference of its own.</summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value == IntPtr.Zero || transfer != JniHandleOwnership.DoNotTransfer ? value : JNIEnv.NewGlobalRef(value);
            if (handle != IntPtr.Zero)
                JNIEnv.BindPeer(handle, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)JNIEnv.GetObject(handle, transfer, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        public void Dispose()
        {
            Dispose(true);
            if (handle != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(handle);
            handle = IntPtr.Zero;
        }

        protected virtual void Dispose(bool disposing) { }

        public static implicit operator Object(string value)
        {
            return value == null ? null : new String(value);
        }

        public static implicit operator Object(double value)
        {
            return new Double(value);
        }

        public static implicit operator Object(int value)
        {
            return new Integer(value);
        }

        /// <summary>A Java int[] as a .NET array.</summary>
        public static explicit operator int[](Object value)
        {
            return value == null ? null : (int[])JNIEnv.GetArray(value.Handle, JniHandleOwnership.DoNotTransfer, typeof(int));
        }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        private readonly string value;

        public String(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }
    }

    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed class Double : Object
    {
        private readonly double value;

        public Double(double value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            // A whole value prints as "1" here, where Java's Double.toString gives "1.0".
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        private readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class Throwable : System.Exception
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

    public class SecurityException : RuntimeException
    {
        public SecurityException(string message) : base(message) { }
    }

    public class ClassNotFoundException : Exception
    {
        public ClassNotFoundException(string message) : base(message) { }
    }

    public static class JavaSystem
    {
        private static readonly Dictionary<string, string> Properties = ReadProperties();

        /// <summary>The proxy properties come from the host's http_proxy setting, as the JVM takes them from the system.</summary>
        private static Dictionary<string, string> ReadProperties()
        {
            var properties = new Dictionary<string, string>();
            var proxy = Environment.GetEnvironmentVariable("http_proxy") ?? Environment.GetEnvironmentVariable("HTTP_PROXY");
            Uri proxyUri;
            if (!string.IsNullOrEmpty(proxy) && Uri.TryCreate(proxy.Contains("://") ? proxy : "http://" + proxy, UriKind.Absolute, out proxyUri))
            {
                properties["http.proxyHost"] = proxyUri.Host;
                properties["http.proxyPort"] = proxyUri.Port.ToString(CultureInfo.InvariantCulture);
            }
            return properties;
        }

        public static string GetProperty(string key)
        {
            string value;
            // Only the two proxy keys can be non-null here, where a JVM also sets standard
            // properties such as java.version and os.name.
            return Properties.TryGetValue(key, out value) ? value : null;
        }

        public static long CurrentTimeMillis()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }
    }

    /// <summary>There are no Java classes on this host, so no class can be loaded.</summary>
    public class ClassLoader : Object
    {
        public Class LoadClass(string name)
        {
            throw new ClassNotFoundException(name);
        }
    }

    public sealed class Class : Object
    {
        private Class() { }

        public Reflect.Method GetMethod(string name, params Class[] parameterTypes)
        {
            // Any name gives a Method here and the parameter types are ignored; Java's getMethod
            // throws NoSuchMethodException when the class has no such public method.
            return new Reflect.Method(name);
        }
    }
}

namespace Java.Lang.Reflect
{
    public sealed class Method : Java.Lang.Object
    {
        internal Method(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>No Java code stands behind a method here; it returns null.</summary>
        public Java.Lang.Object Invoke(Java.Lang.Object receiver, params Java.Lang.Object[] args)
        {
            return null;
        }
    }
}

namespace Java.Math
{
    public class BigDecimal : Java.Lang.Object
    {
        private readonly decimal value;

        public BigDecimal(double value)
        {
            // The double goes through decimal, so this constructor and ValueOf give the same value
            // here; Java's constructor keeps the double's exact binary expansion, so new
            // BigDecimal(0.1) has many more digits there than 0.1.
            this.value = (decimal)value;
        }

        public static BigDecimal ValueOf(double value)
        {
            return new BigDecimal(value);
        }

        public override string ToString()
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}

namespace Java.Util
{
    public sealed class Currency : Java.Lang.Object
    {
        private Currency(string currencyCode)
        {
            CurrencyCode = currencyCode;
        }

        public string CurrencyCode { get; private set; }

        /// <summary>ISO 4217 codes only, as Java has it.</summary>
        public static Currency GetInstance(string currencyCode)
        {
            // Any three-character string passes here, and null gives ArgumentException; Java also
            // rejects codes it doesn't know and throws NullPointerException on null.
            if (currencyCode == null || currencyCode.Length != 3)
                throw new ArgumentException("Not an ISO 4217 currency code: " + currencyCode);
            return new Currency(currencyCode);
        }
    }

    [Register("java/util/EnumSet", DoNotGenerateAcw = true)]
    public class EnumSet : Java.Lang.Object
    {
        protected EnumSet(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Interop
{
    /// <summary>Keeps the Java-to-managed type mappings that bindings register.</summary>
    public static class TypeManager
    {
        private static readonly List<string> Packages = new List<string>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            // The lookups argument is ignored in this stub, whereas Mono.Android keeps the lookups
            // to resolve Java types to managed ones.
            lock (Packages)
                Packages.AddRange(packages);
        }

        /// <summary>Entries read "java/type:Managed.Type, Assembly"; null when the Java type has none.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var mapping in mappings)
            {
                if (mapping.StartsWith(javaType + ":", StringComparison.Ordinal))
                    return mapping.Substring(javaType.Length + 1);
            }
            return null;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; private set; }
    }
}
