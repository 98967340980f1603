// Stand-in for Mono.Android's Java interop layer (Android.Runtime): the JNI calls that generated
// bindings make. There is no Java VM here: JNIEnv keeps a table of handles (classes, objects,
// strings, method and field ids) in managed memory. Java objects made through the binding are
// plain records; a setter call stores its argument and the matching getter gives it back, and every
// other call returns Java's default value. Managed peers are found again from their handles.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property
        | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; private set; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>Names the class that holds an assembly's resource ids (Resources.GetIdentifier reads it).</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; private set; }
        public bool IsApplication { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        DoNotRegister = 16,
        TransferGlobalRef = 2
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    /// <summary>One JNI argument: a primitive or an object handle, kept as 64 bits.</summary>
    public struct JValue
    {
        private readonly long value;

        public JValue(IntPtr handle)
        {
            value = (long)handle;
        }

        public JValue(bool value)
        {
            this.value = value ? 1 : 0;
        }

        public JValue(int value)
        {
            this.value = value;
        }

        public JValue(IJavaObject value)
        {
            this.value = value == null ? 0 : (long)value.Handle;
        }

        internal long Bits { get { return value; } }
    }

    public static class JNINativeWrapper
    {
        /// <summary>With no Java VM to call back, the delegate is used as it is.</summary>
        public static Delegate CreateDelegate(Delegate dlg)
        {
            // An exception thrown by the delegate therefore propagates unchanged; Mono.Android's
            // wrapper catches it and raises AndroidEnvironment.UnhandledExceptionRaiser.
            return dlg;
        }
    }

    public static class JavaCollection<T>
    {
        public static IntPtr ToLocalJniHandle(ICollection<T> items)
        {
            return items == null ? IntPtr.Zero : JNIEnv.NewRef(items.Cast<object>().ToList());
        }
    }

    public static class Extensions
    {
        /// <summary>The same object when it already is a T, else a T wrapper around its handle.</summary>
        public static T JavaCast<T>(this IJavaObject instance) where T : class, IJavaObject
        {
            if (instance == null)
                return null;
            return instance as T ?? Java.Lang.Object.GetObject<T>(instance.Handle, JniHandleOwnership.DoNotTransfer);
        }
    }

    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        /// <summary>Raised for an exception that would cross back into Java (RaiseThrowable).</summary>
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        /// <summary>Offers the exception to the handlers; true when one of them handled it.</summary>
        public static bool RaiseThrowable(Exception exception)
        {
            var args = new RaiseThrowableEventArgs(exception);
            UnhandledExceptionRaiser?.Invoke(null, args);
            return args.Handled;
        }
    }

    /// <summary>
    /// The JNI functions, over a handle table in managed memory. Handle targets are JavaClass,
    /// JavaInstance, string or a list (a Java collection); method and field ids are JavaMember.
    /// </summary>
    public static unsafe class JNIEnv
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<long, object> Refs = new Dictionary<long, object>();
        private static readonly Dictionary<string, IntPtr> Classes = new Dictionary<string, IntPtr>();
        private static readonly Dictionary<string, IntPtr> Members = new Dictionary<string, IntPtr>();
        private static long nextHandle = 0x10000;

        internal class JavaClass
        {
            public string Name;
            public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();
        }

        internal class JavaInstance
        {
            public JavaClass Class;
            public Java.Lang.Object Peer;
            public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();
        }

        internal class JavaMember
        {
            public JavaClass Class;
            public string Name;
            public string Signature;
        }

        internal static IntPtr NewRef(object target)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (Sync)
            {
                var handle = ++nextHandle;
                Refs[handle] = target;
                return (IntPtr)handle;
            }
        }

        internal static object Resolve(IntPtr handle)
        {
            lock (Sync)
            {
                object target;
                return Refs.TryGetValue((long)handle, out target) ? target : null;
            }
        }

        private static JavaMember Member(IntPtr id)
        {
            var member = Resolve(id) as JavaMember;
            if (member == null)
                throw new ArgumentException("Not a method or field id.", nameof(id));
            return member;
        }

        /// <summary>The Java class name a managed type is registered under (its own or its nearest base's).</summary>
        internal static string JavaClassName(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var register = t.GetCustomAttribute<RegisterAttribute>(false);
                if (register != null)
                    return register.Name;
            }
            return "java/lang/Object";
        }

        /// <summary>The handle of a managed object that never had one: a new Java record bound to it.</summary>
        internal static IntPtr NewPeerRef(Java.Lang.Object peer)
        {
            return NewRef(new JavaInstance { Class = (JavaClass)Resolve(FindClass(JavaClassName(peer.GetType()))), Peer = peer });
        }

        internal static void BindPeer(IntPtr handle, Java.Lang.Object peer)
        {
            var instance = Resolve(handle) as JavaInstance;
            if (instance != null && instance.Peer == null)
                instance.Peer = peer;
        }

        internal static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            var target = Resolve(handle);
            object result = null;
            var instance = target as JavaInstance;
            if (instance != null && instance.Peer != null && type.IsInstanceOfType(instance.Peer))
                result = instance.Peer;
            else if (target is string && type.IsAssignableFrom(typeof(Java.Lang.String)))
                result = new Java.Lang.String((string)target);
            if (result != null)
            {
                if (transfer != JniHandleOwnership.DoNotTransfer)
                    DeleteLocalRef(handle);
                return result;
            }
            // A wrapper of the asked type takes over the handle (its constructor calls SetHandle).
            var wrapper = WrapperType(type);
            return Activator.CreateInstance(wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { handle, transfer }, null);
        }

        /// <summary>Interfaces and abstract classes are wrapped by their invoker type.</summary>
        private static Type WrapperType(Type type)
        {
            if (!type.IsInterface && !type.IsAbstract)
                return type;
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            var name = register != null && !string.IsNullOrEmpty(register.Connector)
                ? register.Connector.Replace('/', '+')
                : type.FullName + "Invoker";
            var invoker = type.Assembly.GetType(name);
            if (invoker == null)
                throw new InvalidCastException(string.Format("No invoker type '{0}' for '{1}'.", name, type.FullName));
            return invoker;
        }

        /// <summary>
        /// Any name gets a class in this stub, made on first use and kept for the life of the
        /// process; JNI's FindClass fails with NoClassDefFoundError for a class it can't load.
        /// </summary>
        public static IntPtr FindClass(string className)
        {
            lock (Sync)
            {
                IntPtr handle;
                if (!Classes.TryGetValue(className, out handle))
                {
                    handle = NewRef(new JavaClass { Name = className });
                    Classes[className] = handle;
                }
                return handle;
            }
        }

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        /// <summary>
        /// Any name and signature yield an id in this stub, one per kind, class, name and
        /// signature; JNI's GetMethodID and GetStaticFieldID throw NoSuchMethodError or
        /// NoSuchFieldError when the class has no such member.
        /// </summary>
        private static IntPtr GetMemberID(IntPtr jclass, string name, string signature, string kind)
        {
            var cls = Resolve(jclass) as JavaClass;
            if (cls == null)
                throw new ArgumentException("Not a class handle.", nameof(jclass));
            var key = kind + ":" + cls.Name + "." + name + signature;
            lock (Sync)
            {
                IntPtr id;
                if (!Members.TryGetValue(key, out id))
                {
                    id = NewRef(new JavaMember { Class = cls, Name = name, Signature = signature });
                    Members[key] = id;
                }
                return id;
            }
        }

        public static IntPtr GetMethodID(IntPtr jclass, string name, string signature)
        {
            return GetMemberID(jclass, name, signature, "m");
        }

        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string signature)
        {
            return GetMemberID(jclass, name, signature, "sm");
        }

        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string signature)
        {
            return GetMemberID(jclass, name, signature, "sf");
        }

        /// <summary>A static object field holds one object for the life of the class (an enum constant, say).</summary>
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
        {
            var field = Member(jfieldID);
            object value;
            lock (Sync)
            {
                if (!field.Class.Fields.TryGetValue(field.Name, out value))
                {
                    var type = field.Signature.StartsWith("L") ? field.Signature.Substring(1, field.Signature.Length - 2) : "java/lang/Object";
                    value = new JavaInstance { Class = (JavaClass)Resolve(FindClass(type)) };
                    field.Class.Fields[field.Name] = value;
                }
            }
            return NewRef(value);
        }

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            return StartCreateInstance(JavaClassName(type), jniCtorSignature);
        }

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
        {
            return StartCreateInstance(JavaClassName(type), jniCtorSignature);
        }

        /// <summary>
        /// The constructor arguments are ignored in this stub, so values passed to a Java
        /// constructor are not kept and a later getter gives null for them; in Java the constructor
        /// runs with those values.
        /// </summary>
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
        {
            return NewRef(new JavaInstance { Class = (JavaClass)Resolve(FindClass(jniClassName)) });
        }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
            return NewRef(new JavaInstance { Class = (JavaClass)Resolve(jclass) });
        }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            return NewRef(new JavaInstance { Class = (JavaClass)Resolve(jclass) });
        }

        /// <summary>The Java constructor has no code here: the record is complete once made.</summary>
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }

        /// <summary>
        /// Runs a method on a Java record: setX(v) keeps v under X, getX()/isX() gives it back,
        /// anything else has no Java code behind it and yields null.
        /// </summary>
        private static object Invoke(Dictionary<string, object> fields, IntPtr methodId, JValue* args)
        {
            var method = Member(methodId);
            var kinds = ParameterKinds(method.Signature);
            lock (Sync)
            {
                if (method.Name.StartsWith("set") && method.Name.Length > 3 && kinds.Count == 1)
                {
                    fields[method.Name.Substring(3)] = Argument(kinds[0], args[0]);
                    return null;
                }
                var property = method.Name.StartsWith("get") ? method.Name.Substring(3)
                    : method.Name.StartsWith("is") ? method.Name.Substring(2) : null;
                object value;
                return property != null && kinds.Count == 0 && fields.TryGetValue(property, out value) ? value : null;
            }
        }

        private static object InvokeOn(IntPtr jobject, IntPtr methodId, JValue* args)
        {
            var target = Resolve(jobject);
            var instance = target as JavaInstance;
            var cls = target as JavaClass;
            if (instance == null && cls == null)
                return null;
            return Invoke(instance != null ? instance.Fields : cls.Fields, methodId, args);
        }

        private static List<char> ParameterKinds(string signature)
        {
            var kinds = new List<char>();
            for (var i = 1; i < signature.Length && signature[i] != ')'; i++)
            {
                var c = signature[i];
                if (c == '[')
                {
                    while (signature[i] == '[')
                        i++;
                    c = 'L';
                }
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                kinds.Add(c);
            }
            return kinds;
        }

        private static object Argument(char kind, JValue value)
        {
            switch (kind)
            {
                case 'Z': return value.Bits != 0;
                case 'I': case 'S': case 'B': case 'C': return (int)value.Bits;
                case 'J': return value.Bits;
                case 'F': case 'D': return BitConverter.Int64BitsToDouble(value.Bits);
                default: return Resolve((IntPtr)value.Bits);
            }
        }

        private static IntPtr ObjectResult(object value)
        {
            return value == null || value is bool || value is int || value is long || value is double ? IntPtr.Zero : NewRef(value);
        }

        private static bool BooleanResult(object value)
        {
            return value is bool && (bool)value;
        }

        private static int IntResult(object value)
        {
            return value is int ? (int)value : 0;
        }

        private static object InvokeOn(IntPtr jobject, IntPtr methodId, JValue[] args)
        {
            fixed (JValue* p = args)
                return InvokeOn(jobject, methodId, p);
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { InvokeOn(jobject, jmethod, parms); }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { InvokeOn(jobject, jmethod, parms); }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return ObjectResult(InvokeOn(jobject, jmethod, parms)); }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return ObjectResult(InvokeOn(jobject, jmethod, parms)); }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return BooleanResult(InvokeOn(jobject, jmethod, parms)); }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return BooleanResult(InvokeOn(jobject, jmethod, parms)); }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return IntResult(InvokeOn(jobject, jmethod, parms)); }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return IntResult(InvokeOn(jobject, jmethod, parms)); }

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { InvokeOn(jobject, jmethod, parms); }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { InvokeOn(jobject, jmethod, parms); }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ObjectResult(InvokeOn(jobject, jmethod, parms)); }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ObjectResult(InvokeOn(jobject, jmethod, parms)); }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return BooleanResult(InvokeOn(jobject, jmethod, parms)); }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return BooleanResult(InvokeOn(jobject, jmethod, parms)); }
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return IntResult(InvokeOn(jobject, jmethod, parms)); }
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return IntResult(InvokeOn(jobject, jmethod, parms)); }

        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { InvokeOn(jclass, jmethod, parms); }
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { InvokeOn(jclass, jmethod, parms); }
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return ObjectResult(InvokeOn(jclass, jmethod, parms)); }
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ObjectResult(InvokeOn(jclass, jmethod, parms)); }
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return BooleanResult(InvokeOn(jclass, jmethod, parms)); }
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return BooleanResult(InvokeOn(jclass, jmethod, parms)); }

        public static IntPtr NewString(string text)
        {
            return NewRef(text);
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = Resolve(value) as string;
            if (value != IntPtr.Zero && transfer != JniHandleOwnership.DoNotTransfer)
                DeleteLocalRef(value);
            return text;
        }

        public static Array GetArray(IntPtr arrayPtr, JniHandleOwnership transfer, Type elementType)
        {
            var items = Resolve(arrayPtr) as System.Collections.IList;
            if (items == null)
                return null;
            var array = Array.CreateInstance(elementType, items.Count);
            for (var i = 0; i < items.Count; i++)
                array.SetValue(items[i] is JavaInstance || items[i] is string
                    ? GetObject(NewRef(items[i]), JniHandleOwnership.TransferLocalRef, elementType) : items[i], i);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteLocalRef(arrayPtr);
            return array;
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewRef(Resolve(value.Handle));
        }

        /// <summary>
        /// Global and local handles are the same kind in this stub, and each lives until it is
        /// deleted; JNI frees local references when the native call returns.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            return NewRef(Resolve(jobject));
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            lock (Sync)
            {
                // Class handles from FindClass stay for the life of the process.
                var cls = Resolve(jobject) as JavaClass;
                if (cls == null || Classes[cls.Name] != jobject)
                    Refs.Remove((long)jobject);
            }
        }

        public static void DeleteGlobalRef(IntPtr jobject)
        {
            DeleteLocalRef(jobject);
        }

        /// <summary>
        /// Here a collection handle, or any target that is neither a record nor a string, reports
        /// java/lang/Object; JNI gives the object's actual class.
        /// </summary>
        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            var target = Resolve(jobject);
            var instance = target as JavaInstance;
            var name = instance != null ? instance.Class.Name : target is string ? "java/lang/String" : "java/lang/Object";
            return NewRef(Resolve(FindClass(name)));
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            var cls = (JavaClass)Resolve(GetObjectClass(jobject));
            return cls.Name.Replace('/', '.');
        }

        /// <summary>
        /// True for the object's own class, java/lang/Object, or a class or interface that the
        /// managed peer's type is registered under.
        /// </summary>
        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass)
        {
            var cls = Resolve(jclass) as JavaClass;
            var target = Resolve(jobject);
            if (cls == null || target == null)
                return false;
            if (cls.Name == "java/lang/Object")
                return true;
            if (target is string)
                return cls.Name == "java/lang/String";
            var instance = target as JavaInstance;
            if (instance == null)
                return false;
            if (instance.Class.Name == cls.Name)
                return true;
            if (instance.Peer == null)
                return false;
            var type = instance.Peer.GetType();
            return type.GetInterfaces().Concat(Ancestors(type))
                .Any(t => t.GetCustomAttribute<RegisterAttribute>(false)?.Name == cls.Name);
        }

        private static IEnumerable<Type> Ancestors(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
                yield return t;
        }
    }
}
