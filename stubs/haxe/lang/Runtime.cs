// Stand-in for Haxe's C# runtime (haxe.lang.Runtime): dynamic field access, calls, conversions, equality
// and string conversion as the generated code uses them. Objects that are not HxObjects (and members that a
// generated class leaves to its base) are reached by name through .NET reflection.
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;

namespace haxe.lang
{
	public class Runtime
	{
		/// <summary>
		/// Marks an absent field (a probe's answer) and a number passed in the double slot.
		/// </summary>
		public static readonly object undefined = new object();

		const BindingFlags InstanceFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy;

		const BindingFlags StaticFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.FlattenHierarchy;

		static readonly ConcurrentDictionary<(System.Type, string, bool), MemberInfo[]> members = new ConcurrentDictionary<(System.Type, string, bool), MemberInfo[]>();

		// ---- conversions ----

		public static bool isNumber(object o)
		{
			return o is int || o is double || o is float || o is long || o is uint || o is short || o is ushort || o is byte || o is sbyte || o is ulong || o is decimal;
		}

		public static bool isInt(object o)
		{
			if (o is int || o is uint || o is short || o is ushort || o is byte || o is sbyte)
			{
				return true;
			}
			if (o is double || o is float || o is long)
			{
				double d = System.Convert.ToDouble(o, CultureInfo.InvariantCulture);
				return d == System.Math.Floor(d) && d >= int.MinValue && d <= int.MaxValue;
			}
			return false;
		}

		public static double toDouble(object obj)
		{
			if (obj == null)
			{
				return 0.0;
			}
			if (obj is double)
			{
				return (double) obj;
			}
			if (obj is int)
			{
				return (int) obj;
			}
			INullValue n = obj as INullValue;
			if (n != null)
			{
				return toDouble(n.toDynamic());
			}
			return System.Convert.ToDouble(obj, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Numbers are truncated toward zero, as a cast does.
		/// </summary>
		public static int toInt(object obj)
		{
			if (obj == null)
			{
				return 0;
			}
			if (obj is int)
			{
				return (int) obj;
			}
			if (obj is double || obj is float || obj is decimal)
			{
				return unchecked((int) (long) System.Convert.ToDouble(obj, CultureInfo.InvariantCulture));
			}
			if (obj is long)
			{
				return unchecked((int) (long) obj);
			}
			if (obj is uint)
			{
				return unchecked((int) (uint) obj);
			}
			INullValue n = obj as INullValue;
			if (n != null)
			{
				return toInt(n.toDynamic());
			}
			return System.Convert.ToInt32(obj, CultureInfo.InvariantCulture);
		}

		public static bool toBool(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (obj is bool)
			{
				return (bool) obj;
			}
			INullValue n = obj as INullValue;
			if (n != null)
			{
				return toBool(n.toDynamic());
			}
			return System.Convert.ToBoolean(obj, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// null stays null; anything else gives its Haxe text (Std.string).
		/// </summary>
		public static string toString(object obj)
		{
			if (obj == null)
			{
				return null;
			}
			return stringOf(obj);
		}

		public static string toNativeString(object obj)
		{
			return toString(obj);
		}

		/// <summary>
		/// The Haxe text of a value: "null", "true", whole numbers without a decimal point, and so on.
		/// </summary>
		public static string stringOf(object obj)
		{
			if (obj == null)
			{
				return "null";
			}
			string s = obj as string;
			if (s != null)
			{
				return s;
			}
			if (obj is bool)
			{
				return (bool) obj ? "true" : "false";
			}
			if (obj is double || obj is float)
			{
				double d = System.Convert.ToDouble(obj, CultureInfo.InvariantCulture);
				if (double.IsNaN(d))
				{
					return "NaN";
				}
				if (double.IsPositiveInfinity(d))
				{
					return "Infinity";
				}
				if (double.IsNegativeInfinity(d))
				{
					return "-Infinity";
				}
				if (d == System.Math.Floor(d) && System.Math.Abs(d) < 1e15)
				{
					return ((long) d).ToString(CultureInfo.InvariantCulture);
				}
				return obj is float ? ((float) obj).ToString("R", CultureInfo.InvariantCulture) : d.ToString("R", CultureInfo.InvariantCulture);
			}
			System.IFormattable f = obj as System.IFormattable;
			if (f != null && isNumber(obj))
			{
				return f.ToString(null, CultureInfo.InvariantCulture);
			}
			INullValue n = obj as INullValue;
			if (n != null)
			{
				return stringOf(n.toDynamic());
			}
			if (obj is HxObject)
			{
				MethodInfo toString = textMethods.GetOrAdd(obj.GetType(), t => t.GetMethod("toString", BindingFlags.Public | BindingFlags.Instance, null, System.Type.EmptyTypes, null));
				if (toString != null && toString.ReturnType == typeof(string))
				{
					return (string) toString.Invoke(obj, null) ?? "null";
				}
			}
			return obj.ToString();
		}

		/// <summary>
		/// The Haxe toString() method of each class that has one.
		/// </summary>
		static readonly ConcurrentDictionary<System.Type, MethodInfo> textMethods = new ConcurrentDictionary<System.Type, MethodInfo>();

		public static string concat(object a, object b)
		{
			return stringOf(a) + stringOf(b);
		}

		/// <summary>
		/// Numbers add (ints stay ints); otherwise the texts are joined.
		/// </summary>
		public static object plus(object a, object b)
		{
			if (!(a is string) && !(b is string) && isNumber(a) && isNumber(b))
			{
				if (a is int && b is int)
				{
					return unchecked((int) a + (int) b);
				}
				return toDouble(a) + toDouble(b);
			}
			if (a == null && b == null)
			{
				return null;
			}
			return concat(a, b);
		}

		/// <summary>
		/// Converts to T as a Haxe cast does: numbers between numeric types, a Function to a delegate.
		/// </summary>
		public static T genericCast<T>(object obj)
		{
			if (obj is T)
			{
				return (T) obj;
			}
			return (T) convert(obj, typeof(T));
		}

		/// <summary>
		/// obj as a value of type t, converting numbers, Null wrappers, enums and functions; other values
		/// are returned as they are.
		/// </summary>
		public static object convert(object obj, System.Type t)
		{
			if (t == typeof(object) || t == null)
			{
				return obj;
			}
			INullValue n = obj as INullValue;
			if (n != null && !t.IsInstanceOfType(obj))
			{
				obj = n.toDynamic();
			}
			if (obj == null)
			{
				return t.IsValueType ? System.Activator.CreateInstance(t) : null;
			}
			if (t.IsInstanceOfType(obj))
			{
				return obj;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Null<>))
			{
				return System.Activator.CreateInstance(t, convert(obj, t.GetGenericArguments()[0]), true);
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(System.Nullable<>))
			{
				return convert(obj, t.GetGenericArguments()[0]);
			}
			if (t.IsEnum && isNumber(obj))
			{
				return System.Enum.ToObject(t, toInt(obj));
			}
			if (t == typeof(int) && isNumber(obj))
			{
				return toInt(obj);
			}
			if (t.IsPrimitive && obj is System.IConvertible)
			{
				if ((obj is double || obj is float) && t != typeof(double) && t != typeof(float) && t != typeof(bool))
				{
					obj = System.Math.Truncate(toDouble(obj));
				}
				return System.Convert.ChangeType(obj, t, CultureInfo.InvariantCulture);
			}
			if (typeof(System.Delegate).IsAssignableFrom(t) && obj is Function)
			{
				return typeof(FunctionExtensions).GetMethod("ToDelegate").MakeGenericMethod(t).Invoke(null, new object[] { obj });
			}
			if (typeof(global::Array).IsAssignableFrom(t) && obj is global::Array && t.IsGenericType)
			{
				return t.GetMethod("__hx_cast").MakeGenericMethod(t.GetGenericArguments()).Invoke(null, new object[] { obj });
			}
			return obj;
		}

		// ---- comparison ----

		public static bool eq(object a, object b)
		{
			if (object.ReferenceEquals(a, b))
			{
				return true;
			}
			if (a == null || b == null)
			{
				return false;
			}
			if (isNumber(a) && isNumber(b))
			{
				return toDouble(a) == toDouble(b);
			}
			return a.Equals(b);
		}

		/// <summary>
		/// Identity, except that numbers and strings compare by value.
		/// </summary>
		public static bool refEq(object a, object b)
		{
			if (object.ReferenceEquals(a, b))
			{
				return true;
			}
			if (a == null || b == null)
			{
				return false;
			}
			if (isNumber(a) && isNumber(b))
			{
				return toDouble(a) == toDouble(b);
			}
			if (a is string && b is string)
			{
				return string.Equals((string) a, (string) b);
			}
			if (a is Enum && b is Enum || a is Closure && b is Closure)
			{
				return a.Equals(b);
			}
			return false;
		}

		public static bool refNe(object a, object b)
		{
			return !refEq(a, b);
		}

		public static int compare(object a, object b)
		{
			if (isNumber(a) && isNumber(b))
			{
				return toDouble(a).CompareTo(toDouble(b));
			}
			string sa = a as string;
			string sb = b as string;
			if (sa != null && sb != null)
			{
				return string.CompareOrdinal(sa, sb);
			}
			System.IComparable c = a as System.IComparable;
			if (c != null)
			{
				return c.CompareTo(b);
			}
			throw HaxeException.wrap("Cannot compare " + stringOf(a) + " and " + stringOf(b));
		}

		/// <summary>
		/// Whether v is of type t (a System.Type); an integral double counts as Int and any number as Float.
		/// </summary>
		public static bool @is(object obj, object t)
		{
			System.Type type = t as System.Type;
			if (obj == null || type == null)
			{
				return false;
			}
			if (type == typeof(object))
			{
				return true;
			}
			if (type == typeof(int))
			{
				return isInt(obj);
			}
			if (type == typeof(double) || type == typeof(float))
			{
				return isNumber(obj);
			}
			return type.IsInstanceOfType(obj);
		}

		// ---- dynamic field access ----

		public static object getField(object obj, string field, int hash, bool throwErrors)
		{
			IHxObject hx = obj as IHxObject;
			if (hx != null)
			{
				return hx.__hx_getField(field, hash, throwErrors, false, true);
			}
			return slowGetField(obj, field, throwErrors);
		}

		public static double getField_f(object obj, string field, int hash, bool throwErrors)
		{
			IHxObject hx = obj as IHxObject;
			if (hx != null)
			{
				return hx.__hx_getField_f(field, hash, throwErrors, true);
			}
			return toDouble(slowGetField(obj, field, throwErrors));
		}

		public static object setField(object obj, string field, int hash, object value)
		{
			IHxObject hx = obj as IHxObject;
			if (hx != null)
			{
				return hx.__hx_setField(field, hash, value, true);
			}
			return slowSetField(obj, field, value);
		}

		public static double setField_f(object obj, string field, int hash, double value)
		{
			IHxObject hx = obj as IHxObject;
			if (hx != null)
			{
				return hx.__hx_setField_f(field, hash, value, true);
			}
			slowSetField(obj, field, value);
			return value;
		}

		public static object callField(object obj, string field, int hash, global::Array args)
		{
			args = args ?? new global::Array<object>();
			IHxObject hx = obj as IHxObject;
			if (hx != null)
			{
				return hx.__hx_invokeField(field, hash, args);
			}
			return slowCallField(obj, field, args);
		}

		/// <summary>
		/// Reads a member by name through reflection (a System.Type gives its static members).
		/// </summary>
		public static object slowGetField(object obj, string field, bool throwErrors)
		{
			if (obj == null)
			{
				if (throwErrors)
				{
					throw new System.NullReferenceException("Cannot access field '" + field + "' of null");
				}
				return null;
			}
			string s = obj as string;
			if (s != null && field == "length")
			{
				return s.Length;
			}
			object value;
			if (reflectGet(obj, field, true, out value))
			{
				return value;
			}
			if (throwErrors)
			{
				throw HaxeException.wrap("Field not found: " + field);
			}
			return null;
		}

		public static object slowSetField(object obj, string field, object value)
		{
			if (obj == null)
			{
				throw new System.NullReferenceException("Cannot set field '" + field + "' of null");
			}
			if (!reflectSet(obj, field, value, true))
			{
				throw HaxeException.wrap("Cannot access field for writing: " + field);
			}
			return value;
		}

		/// <summary>
		/// Calls the method of that name through reflection; a field or property holding a function is called
		/// too. It never goes back to __hx_invokeField, which calls it as its fallback.
		/// </summary>
		public static object slowCallField(object obj, string field, global::Array args)
		{
			if (obj == null)
			{
				throw new System.NullReferenceException("Cannot call method '" + field + "' of null");
			}
			object[] a = toObjects(args);
			System.Type st = obj as System.Type;
			System.Type type = st ?? obj.GetType();
			object target = st != null ? null : obj;
			MemberInfo[] found = lookup(type, field, st != null);
			MethodInfo best = null;
			object[] converted = null;
			foreach (MemberInfo m in found)
			{
				MethodInfo mi = m as MethodInfo;
				if (mi == null || mi.ContainsGenericParameters)
				{
					continue;
				}
				object[] c = bindArgs(mi.GetParameters(), a);
				if (c != null)
				{
					best = mi;
					converted = c;
					break;
				}
			}
			if (best != null)
			{
				try
				{
					return fromNative(best.Invoke(target, converted));
				}
				catch (TargetInvocationException e)
				{
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					throw;
				}
			}
			object value;
			if (reflectGet(obj, field, false, out value) && value != null)
			{
				return callValue(value, field, args);
			}
			throw HaxeException.wrap("Method not found: " + field);
		}

		/// <summary>
		/// Calls a function value (a Function or a .NET delegate) with the arguments in an Array.
		/// </summary>
		public static object callValue(object fn, string field, global::Array args)
		{
			Function f = fn as Function;
			if (f != null)
			{
				return f.__hx_invokeDynamic(args ?? new global::Array<object>());
			}
			System.Delegate d = fn as System.Delegate;
			if (d != null)
			{
				object[] c = bindArgs(d.Method.GetParameters(), toObjects(args));
				try
				{
					return fromNative(d.DynamicInvoke(c));
				}
				catch (TargetInvocationException e)
				{
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					throw;
				}
			}
			throw HaxeException.wrap("Field " + field + " is not a function");
		}

		// ---- reflection helpers ----

		static MemberInfo[] lookup(System.Type type, string name, bool isStatic)
		{
			return members.GetOrAdd((type, name, isStatic), k => k.Item1.GetMember(k.Item2, MemberTypes.Field | MemberTypes.Property | MemberTypes.Method, k.Item3 ? StaticFlags : InstanceFlags));
		}

		internal static object[] toObjects(global::Array args)
		{
			if (args == null)
			{
				return new object[0];
			}
			IArrayAccess access = args as IArrayAccess;
			if (access != null)
			{
				return access.toObjects();
			}
			int n = toInt(getField_f(args, "length", 520590566, true));
			object[] a = new object[n];
			for (int i = 0; i < n; i++)
			{
				a[i] = args[i];
			}
			return a;
		}

		/// <summary>
		/// The arguments converted to the parameter types, or null when they cannot be; missing optional
		/// parameters take their defaults.
		/// </summary>
		static object[] bindArgs(ParameterInfo[] ps, object[] a)
		{
			if (a.Length > ps.Length)
			{
				return null;
			}
			object[] c = new object[ps.Length];
			for (int i = 0; i < ps.Length; i++)
			{
				System.Type pt = ps[i].ParameterType;
				if (i >= a.Length)
				{
					if (ps[i].HasDefaultValue)
					{
						c[i] = ps[i].DefaultValue;
						continue;
					}
					c[i] = pt.IsValueType ? System.Activator.CreateInstance(pt) : null;
					continue;
				}
				object v = convert(a[i], pt);
				if (v != null && !pt.IsInstanceOfType(v) && !pt.IsByRef)
				{
					return null;
				}
				c[i] = v;
			}
			return c;
		}

		/// <summary>
		/// A Null wrapper coming back from a .NET call becomes its value or null.
		/// </summary>
		static object fromNative(object value)
		{
			INullValue n = value as INullValue;
			return n != null ? n.toDynamic() : value;
		}

		/// <summary>
		/// Reads a field, property or (as a Closure) method by name; with handleProperties a get_ method
		/// stands for a missing field.
		/// </summary>
		internal static bool reflectGet(object obj, string field, bool handleProperties, out object value)
		{
			System.Type st = obj as System.Type;
			System.Type type = st ?? obj.GetType();
			object target = st != null ? null : obj;
			MemberInfo[] found = lookup(type, field, st != null);
			foreach (MemberInfo m in found)
			{
				FieldInfo fi = m as FieldInfo;
				if (fi != null)
				{
					value = fromNative(fi.GetValue(target));
					return true;
				}
				PropertyInfo pi = m as PropertyInfo;
				if (pi != null && pi.GetIndexParameters().Length == 0 && pi.CanRead)
				{
					value = fromNative(pi.GetValue(target));
					return true;
				}
			}
			foreach (MemberInfo m in found)
			{
				if (m is MethodInfo)
				{
					value = new Closure(obj, field, FieldLookup.hash(field));
					return true;
				}
			}
			if (handleProperties)
			{
				foreach (MemberInfo m in lookup(type, "get_" + field, st != null))
				{
					MethodInfo mi = m as MethodInfo;
					if (mi != null && mi.GetParameters().Length == 0 && !mi.ContainsGenericParameters)
					{
						value = fromNative(mi.Invoke(target, null));
						return true;
					}
				}
			}
			value = null;
			return false;
		}

		internal static bool reflectSet(object obj, string field, object value, bool handleProperties)
		{
			System.Type st = obj as System.Type;
			System.Type type = st ?? obj.GetType();
			object target = st != null ? null : obj;
			foreach (MemberInfo m in lookup(type, field, st != null))
			{
				FieldInfo fi = m as FieldInfo;
				if (fi != null && !fi.IsInitOnly)
				{
					fi.SetValue(target, convert(value, fi.FieldType));
					return true;
				}
				PropertyInfo pi = m as PropertyInfo;
				if (pi != null && pi.CanWrite && pi.GetIndexParameters().Length == 0)
				{
					pi.SetValue(target, convert(value, pi.PropertyType));
					return true;
				}
			}
			if (handleProperties)
			{
				foreach (MemberInfo m in lookup(type, "set_" + field, st != null))
				{
					MethodInfo mi = m as MethodInfo;
					if (mi != null && mi.GetParameters().Length == 1 && !mi.ContainsGenericParameters)
					{
						mi.Invoke(target, new object[] { convert(value, mi.GetParameters()[0].ParameterType) });
						return true;
					}
				}
			}
			return false;
		}
	}
}
