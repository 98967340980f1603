namespace momo.text
{
	public class Strings : global::haxe.lang.HxObject
	{
		public Strings(global::haxe.lang.EmptyObject empty)
		{
		}


		public Strings()
		{
			global::momo.text.Strings.__hx_ctor_momo_text_Strings(this);
		}


		public static void __hx_ctor_momo_text_Strings(global::momo.text.Strings __hx_this)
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
