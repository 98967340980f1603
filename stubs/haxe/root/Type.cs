// Stand-in for Haxe's standard library (root Type, ValueType): classes by name, instances by class, and
// the kind of a runtime value, over .NET types.
public class Type
{
	/// <summary>
	/// The dotted full name; a generic class is named without its type arguments.
	/// </summary>
	public static string getClassName(System.Type c)
	{
		if (c == null)
		{
			return null;
		}
		if (c.IsGenericType)
		{
			c = c.GetGenericTypeDefinition();
		}
		string name = (c.FullName ?? c.Name).Replace('+', '.');
		int tick = name.IndexOf('`');
		return tick < 0 ? name : name.Substring(0, tick);
	}

	public static System.Type getClass<T>(T o)
	{
		object obj = o;
		if (obj == null || obj is System.Type)
		{
			return null;
		}
		return obj.GetType();
	}

	/// <summary>
	/// Builds an instance with the constructor that takes as many arguments as args holds.
	/// </summary>
	public static T createInstance<T>(System.Type cl, global::Array args)
	{
		object[] a = haxe.lang.Runtime.toObjects(args);
		foreach (System.Reflection.ConstructorInfo ctor in cl.GetConstructors())
		{
			System.Reflection.ParameterInfo[] ps = ctor.GetParameters();
			if (ps.Length != a.Length || ps.Length == 1 && ps[0].ParameterType == typeof(haxe.lang.EmptyObject))
			{
				continue;
			}
			object[] c = new object[a.Length];
			bool ok = true;
			for (int i = 0; i < a.Length && ok; i++)
			{
				c[i] = haxe.lang.Runtime.convert(a[i], ps[i].ParameterType);
				ok = c[i] == null || ps[i].ParameterType.IsInstanceOfType(c[i]);
			}
			if (ok)
			{
				try
				{
					return haxe.lang.Runtime.genericCast<T>(ctor.Invoke(c));
				}
				catch (System.Reflection.TargetInvocationException e)
				{
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					throw;
				}
			}
		}
		throw haxe.lang.HaxeException.wrap("No constructor of " + getClassName(cl) + " takes " + a.Length + " arguments");
	}

	public static global::ValueType @typeof(object v)
	{
		if (v == null)
		{
			return global::ValueType.TNull;
		}
		if (v is int || v is uint || v is short || v is ushort || v is byte || v is sbyte)
		{
			return global::ValueType.TInt;
		}
		if (v is double || v is float || v is long)
		{
			return global::ValueType.TFloat;
		}
		if (v is bool)
		{
			return global::ValueType.TBool;
		}
		if (v is haxe.lang.Function || v is System.Delegate)
		{
			return global::ValueType.TFunction;
		}
		if (v is haxe.lang.DynamicObject || v is System.Type)
		{
			return global::ValueType.TObject;
		}
		if (v is haxe.lang.Enum || v is System.Enum)
		{
			return global::ValueType.TEnum(v.GetType());
		}
		return global::ValueType.TClass(v.GetType());
	}

	/// <summary>
	/// The names of the class's public instance fields and methods, without the runtime's own members.
	/// </summary>
	public static global::Array<object> getInstanceFields(System.Type c)
	{
		global::Array<object> result = new global::Array<object>();
		System.Collections.Generic.HashSet<string> seen = new System.Collections.Generic.HashSet<string>();
		foreach (System.Reflection.MemberInfo m in c.GetMembers(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
		{
			bool method = m is System.Reflection.MethodInfo mi && !mi.IsSpecialName && mi.DeclaringType != typeof(object) && mi.DeclaringType != typeof(haxe.lang.HxObject);
			if ((m is System.Reflection.FieldInfo || method) && !m.Name.StartsWith("__hx_") && seen.Add(m.Name))
			{
				result.push(m.Name);
			}
		}
		return result;
	}

	/// <summary>
	/// The class of that dotted name in any loaded assembly, or null.
	/// </summary>
	public static System.Type resolveClass(string name)
	{
		foreach (System.Reflection.Assembly asm in System.AppDomain.CurrentDomain.GetAssemblies())
		{
			System.Type t = asm.GetType(name);
			if (t != null)
			{
				return t;
			}
		}
		foreach (System.Reflection.Assembly asm in System.AppDomain.CurrentDomain.GetAssemblies())
		{
			System.Type[] types;
			try { types = asm.GetTypes(); }
			catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types; }
			foreach (System.Type t in types)
			{
				if (t != null && getClassName(t) == name)
				{
					return t;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Same constructor with equal arguments (compared the same way, one level down for enums).
	/// </summary>
	public static bool enumEq<T>(T a, T b)
	{
		return haxe.lang.Runtime.eq(a, b);
	}
}

public class ValueType : haxe.lang.ParamEnum
{
	public ValueType(int index, object[] @params) : base(index, @params)
	{
	}

	public static readonly string[] __hx_constructs = new string[] { "TNull", "TInt", "TFloat", "TBool", "TObject", "TFunction", "TClass", "TEnum", "TUnknown" };

	public static readonly ValueType TNull = new ValueType(0, null);

	public static readonly ValueType TInt = new ValueType(1, null);

	public static readonly ValueType TFloat = new ValueType(2, null);

	public static readonly ValueType TBool = new ValueType(3, null);

	public static readonly ValueType TObject = new ValueType(4, null);

	public static readonly ValueType TFunction = new ValueType(5, null);

	public static ValueType TClass(System.Type c)
	{
		return new ValueType(6, new object[] { c });
	}

	public static ValueType TEnum(System.Type e)
	{
		return new ValueType(7, new object[] { e });
	}

	public static readonly ValueType TUnknown = new ValueType(8, null);

	public override string getTag()
	{
		return __hx_constructs[this.index];
	}
}
