// Stand-in for Haxe's standard library (root Lambda): tests over anything that has iterator().
public class Lambda
{
	static System.Collections.Generic.IEnumerable<object> each(object it)
	{
		object iterator = haxe.lang.Runtime.callField(it, "iterator", 328878574, null);
		while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, null)))
		{
			yield return haxe.lang.Runtime.callField(iterator, "next", 1224901875, null);
		}
	}

	public static bool exists<A>(object it, haxe.lang.Function f)
	{
		foreach (object x in each(it))
		{
			if (haxe.lang.Runtime.toBool(f.__hx_invoke1_o(0.0, x)))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// The number of elements, or of those for which pred is true when pred is given.
	/// </summary>
	public static int count<A>(object it, haxe.lang.Function pred)
	{
		int n = 0;
		foreach (object x in each(it))
		{
			if (pred == null || haxe.lang.Runtime.toBool(pred.__hx_invoke1_o(0.0, x)))
			{
				n++;
			}
		}
		return n;
	}

	public static haxe.lang.Null<A> find<A>(object it, haxe.lang.Function f)
	{
		foreach (object x in each(it))
		{
			if (haxe.lang.Runtime.toBool(f.__hx_invoke1_o(0.0, x)))
			{
				return new haxe.lang.Null<A>(haxe.lang.Runtime.genericCast<A>(x), true);
			}
		}
		return default(haxe.lang.Null<A>);
	}
}
