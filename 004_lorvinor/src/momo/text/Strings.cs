namespace momo.text
{
	public class Strings : global::haxe.lang.HxObject
	{
		public Strings(global::haxe.lang.EmptyObject empty)
		{
		}


		/// <summary>
		/// Whether value holds part anywhere; a null value holds nothing.
		/// </summary>
		public static bool contains(string @value, string part)
		{
			return ( ( @value != null ) && ( global::haxe.lang.StringExt.indexOf(@value, part, default(global::haxe.lang.Null<int>)) >= 0 ) );
		}

	}
}
