/*
 * Expands placeholders such as {0}, {0:N2} or {1:F3} in a string by passing each placeholder's
 * format text and argument through an ordered chain of formatters. format picks the argument by
 * the placeholder's index, while formatSingle uses one argument for every placeholder. Both add
 * the text left of each match plus the formatted value, then append whatever follows the last
 * match. getFormattedString tries the formatters in FORMATTERS order and stops at the first that
 * accepts. The accepting formatter's callback writes into a one-slot array, which is what gets
 * returned.
 */
using System;
using haxe.lang;

namespace momo.utils{
	public class FormatUtil : haxe.lang.HxObject {
		public    FormatUtil(haxe.lang.EmptyObject empty){
		}
		
		
		public    FormatUtil(){
			unchecked {
				global::momo.utils.FormatUtil.__hx_ctor_momo_utils_FormatUtil(this);
			}
		}
		
		
		public static    void __hx_ctor_momo_utils_FormatUtil(momo.utils.FormatUtil __hx_this){
		}
		
		
		public static   string format(string str, Array args) {
			unchecked {
				string result = "";
				// Group 1 is the decimal index, and group 4 is the text after an optional colon,
				// up to the closing brace.
				global::EReg pattern = new global::EReg("{([0-9]+)(,([^:}]*))?:?([^}]*)?}", "");
				while (pattern.match(str)) {
					global::haxe.lang.Null<int> index = global::Std.parseInt(pattern.matched(((int) (1) )));
					string separator = pattern.matched(((int) (3) ));
					string format = pattern.matched(((int) (4) ));
					// str is replaced by the text after the match, so the loop consumes the input
					// from left to right. For "a{0}b", "a" plus the formatted argument is added in
					// the loop, and "b" is appended once no placeholder remains.
					str = pattern.matchedRight();
					result = (("" + ( result )) + ( ( pattern.matchedLeft() ) + ( global::momo.utils.FormatUtil.getFormattedString(format, args[index.value]) ) ));
				}
				
				result = (("" + ( result )) + ( str ));
				return result;
			}
		}
		
		
		public static   string formatSingle(string str, object arg) {
			unchecked {
				string result = "";
				global::EReg pattern = new global::EReg("{([0-9]+)(,([^:}]*))?:?([^}]*)?}", "");
				while (pattern.match(str)) {
					string format = pattern.matched(((int) (4) ));
					str = pattern.matchedRight();
					result = (("" + ( result )) + ( ( pattern.matchedLeft() ) + ( global::momo.utils.FormatUtil.getFormattedString(format, arg) ) ));
				}
				
				result = (("" + ( result )) + ( str ));
				return result;
			}
		}
		
		
		public static   string getFormattedString(string format, object arg) {
			unchecked {
				string[] result = new string[1];
				haxe.lang.Function outResult = new global::momo.utils.FormatUtil_getFormattedString_321__Fun(result);
				{
					int _g = 0;
					Array<object> _g1 = global::momo.utils.FormatUtil.FORMATTERS;
					while (( _g < _g1.length )) {
						global::momo.utils.IFormatter formatter = global::haxe.lang.Runtime.genericCast<global::momo.utils.IFormatter>(((object) (_g1[_g]) ));
						++_g;
						// Only the first formatter that accepts writes the result. Later ones are
						// not tried.
						if (formatter.tryFormat(format, arg, outResult)) {
							break;
						}
						
					}
					
				}
				
				// If no formatter accepted, the slot is still null.
				return result[0];
			}
		}
		
		
		public static Array<object> FORMATTERS;
		
		static FormatUtil()
		{
			unchecked
			{
				// Order matters. For example, "N2" is claimed by the numeric formatter before
				// later entries see it. The BaseFormatter with a null pattern comes last and
				// catches whatever the others reject.
				global::momo.utils.FormatUtil.FORMATTERS = new Array<object>(new object[]{((global::momo.utils.CsNumericFormatter) (new global::momo.utils.CsNumericFormatter()) ), ((global::momo.utils.FixedPointFormatter) (new global::momo.utils.FixedPointFormatter()) ), ((global::momo.utils.SimpleCustomNumericFormatter) (new global::momo.utils.SimpleCustomNumericFormatter()) ), ((global::momo.utils.BaseFormatter) (new global::momo.utils.BaseFormatter(((global::EReg) (null) )))) });
			}
		}
		
		
	}
}


namespace momo.utils{
	public class FormatUtil_getFormattedString_321__Fun : haxe.lang.Function {
		public    FormatUtil_getFormattedString_321__Fun(string[] result) : base(1, 0) {
			this.result = result;
		}
		
		
		public  string[] result;
		
		public  override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			// When a plain double is passed, the object argument arrives as undefined and the
			// double is turned into a string instead. The text is stored in the array slot shared
			// with getFormattedString.
			string result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ?( haxe.lang.Runtime.toString(__fn_float1) ):( haxe.lang.Runtime.toString(__fn_dyn1) ) );
			this.result[0] = result;
			return null;
		}
		
		
	}
}
