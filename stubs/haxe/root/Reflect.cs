// Stand-in for Haxe's standard library (root Reflect): field access by name on HxObjects (through their
// __hx_* members) and on plain .NET objects (through reflection).
public class Reflect
{
	/// <summary>
	/// Whether the object answers to the field (a method counts).
	/// </summary>
	public static bool hasField(object o, string field)
	{
		if (o == null)
		{
			return false;
		}
		haxe.lang.IHxObject hx = o as haxe.lang.IHxObject;
		if (hx != null)
		{
			return hx.__hx_getField(field, haxe.lang.FieldLookup.hash(field), false, true, false) != haxe.lang.Runtime.undefined;
		}
		object value;
		return haxe.lang.Runtime.reflectGet(o, field, false, out value);
	}

	/// <summary>
	/// The field's value, or null when there is no such field.
	/// </summary>
	public static object field(object o, string field)
	{
		if (o == null)
		{
			return null;
		}
		haxe.lang.IHxObject hx = o as haxe.lang.IHxObject;
		if (hx != null)
		{
			return hx.__hx_getField(field, haxe.lang.FieldLookup.hash(field), false, false, false);
		}
		return haxe.lang.Runtime.slowGetField(o, field, false);
	}

	public static void setField(object o, string field, object value)
	{
		haxe.lang.IHxObject hx = o as haxe.lang.IHxObject;
		if (hx != null)
		{
			hx.__hx_setField(field, haxe.lang.FieldLookup.hash(field), value, false);
			return;
		}
		haxe.lang.Runtime.slowSetField(o, field, value);
	}

	/// <summary>
	/// Like field, but a property is read through its getter.
	/// </summary>
	public static object getProperty(object o, string field)
	{
		if (o == null)
		{
			return null;
		}
		haxe.lang.IHxObject hx = o as haxe.lang.IHxObject;
		if (hx != null)
		{
			return hx.__hx_getField(field, haxe.lang.FieldLookup.hash(field), false, false, true);
		}
		return haxe.lang.Runtime.slowGetField(o, field, false);
	}

	/// <summary>
	/// The names of the object's fields: those an HxObject lists, or the public instance fields of a
	/// plain object.
	/// </summary>
	public static global::Array<object> fields(object o)
	{
		global::Array<object> result = new global::Array<object>();
		haxe.lang.IHxObject hx = o as haxe.lang.IHxObject;
		if (hx != null)
		{
			hx.__hx_getFields(result);
		}
		else if (o != null)
		{
			foreach (System.Reflection.FieldInfo f in o.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
			{
				result.push(f.Name);
			}
		}
		return result;
	}

	/// <summary>
	/// Calls func (a Function or a delegate) with args; o is the object func was taken from.
	/// </summary>
	public static object callMethod(object o, object func, global::Array args)
	{
		return haxe.lang.Runtime.callValue(func, "function", args);
	}

	/// <summary>
	/// Whether two function values are the same function (closures: the same method of the same object).
	/// </summary>
	public static bool compareMethods(object f1, object f2)
	{
		if (object.ReferenceEquals(f1, f2))
		{
			return true;
		}
		return f1 is haxe.lang.Closure && f1.Equals(f2) || f1 is System.Delegate && f1.Equals(f2);
	}

	public static haxe.lang.DynamicObject empty()
	{
		return new haxe.lang.DynamicObject();
	}
}
