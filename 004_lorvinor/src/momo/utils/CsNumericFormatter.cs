/*
 * Handles N numeric formats, where N followed by optional digits sets the number of decimals, two
 * when no digits follow, and the integer part is grouped with commas every three digits.
 * applyFormat parses the argument's string form as a float and returns a non-number unchanged. For
 * a number it rounds to the precision, groups the integer part and pads the fraction with zeros.
 * The digit count comes from group 1 of the match that tryFormat has just made, so applyFormat
 * relies on that call coming first.
 */
using System;
using haxe.lang;

namespace momo.utils{
	public class CsNumericFormatter : global::momo.utils.BaseFormatter {
		public    CsNumericFormatter(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )){
		}
		
		
		public    CsNumericFormatter() : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )){
			unchecked {
				{
					global::momo.utils.CsNumericFormatter.__hx_ctor_momo_utils_CsNumericFormatter(this);
				}
				
			}
		}
		
		
		public static    void __hx_ctor_momo_utils_CsNumericFormatter(momo.utils.CsNumericFormatter __hx_this){
			unchecked {
				// The EmptyObject base constructor skips pattern setup, so the N pattern is
				// installed only here.
				global::momo.utils.BaseFormatter.__hx_ctor_momo_utils_BaseFormatter(((global::momo.utils.BaseFormatter) (__hx_this) ), new global::EReg("N([0-9]*)", ""));
			}
		}
		
		
		public override  string applyFormat(object arg) {
			unchecked {
				string value = global::Std.@string(((object) (arg) ));
				double parsedValue = global::Std.parseFloat(value);
				// Text that does not parse as a number, such as "abc", is returned exactly as
				// given.
				if (double.IsNaN(((double) (parsedValue) ))) {
					return value;
				}
				
				// Grouping uses the floor of the absolute value; when decimals are shown it is
				// taken from the rounded value below, so a round-up that carries into the
				// integer part shows in the integer digits.
				int precision = this.getPrecision(this._pattern.matched(((int) (1) )));
				if (( precision > 0 )) {
					// The value is scaled by 10 to the power of precision, rounded with
					// CsMath.round, then scaled back, so rounding happens at the last shown
					// decimal.
					double v = parsedValue * global::System.Math.Pow(((double) (10) ), ((double) (precision) ));
					double rounded = global::momo.cs.CsMath.round(((double) (v) ), default(haxe.lang.Null<int>), null) / global::System.Math.Pow(((double) (10) ), ((double) (precision) ));
					string commaSeparatedString = this.toCommaSeparatedString(((double) (rounded) ));
					Array<object> tmp = haxe.lang.StringExt.split(global::Std.@string(((object) (rounded) )), ".");
					// A whole number prints without a point, so the split has no second piece and
					// tmp[1] reads as null. It becomes an empty fraction here.
					if (( haxe.lang.Runtime.toString(tmp[1]) == null )) {
						tmp[1] = "";
					}
					
					int dlen = haxe.lang.Runtime.toString(tmp[1]).Length;
					// Short fractions are padded with zeros. For example, a rounded value that
					// prints as "5" with precision 2 ends up as "5.00".
					if (( dlen < precision )) {
						{
							int _g1 = dlen;
							int _g2 = precision;
							while (( _g1 < _g2 )) {
								int i = _g1++;
								tmp[1] = ( haxe.lang.Runtime.toString(tmp[1]) + "0" );
							}
							
						}
						
					}
					string decimalPart = haxe.lang.Runtime.toString(tmp[1]);
					string result = ((("" + ( commaSeparatedString )) + ".") + ( decimalPart ));
					return result;
				}
				
				// With N0 the fraction is skipped and the floor of the unrounded value is grouped,
				// so 1234.9 gives "1,234".
				return this.toCommaSeparatedString(((double) (parsedValue) ));
			}
		}
		
		
		public virtual  int getPrecision(string v) {
			unchecked {
				if (( ( v == null ) || ( v.Length == 0 ) )) {
					// A bare "N" leaves group 1 empty, which selects the default of two decimals.
					return 2;
				}
				
				// Group 1 holds only digits, so parseInt has a number to read here.
				return global::Std.parseInt(v).value;
			}
		}
		
		
		public virtual  string toCommaSeparatedString(double value) {
			unchecked {
				bool minus = ( value < 0 );
				// Grouping works on the absolute value. The sign is remembered in minus and added
				// back at the end.
				value = global::System.Math.Abs(((double) (value) ));
				string part = global::Std.@string(((object) (global::System.Math.Floor(((double) (value) ))) ));
				// Three digits or fewer need no comma; the minus sign is still kept, so -5
				// gives "-5".
				if (( part.Length <= 3 )) {
					return (("" + ( ((minus) ? ("-") : ("") ) )) + ( part ));
				}
				
				// The first group takes the leftover digits. For "1234567" (length 7), cnt is 1,
				// so the first group is "1", then ",234" and ",567" follow, giving "1,234,567". A
				// length of 6 gives a first group of three.
				int cnt = ( part.Length % 3 );
				if (( cnt == 0 )) {
					cnt = 3;
				}
				
				string result = global::haxe.lang.StringExt.substr(part, 0, ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(cnt, true)) ));
				{
					while (( cnt < part.Length )) {
						result = (("" + ( result )) + ",");
						result = (("" + ( result )) + ( global::haxe.lang.StringExt.substr(part, cnt, ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(3, true)) )) ));
						cnt += 3;
					}
					
				}
				
				return (("" + ( ((minus) ? ("-") : ("") ) )) + ( result ));
			}
		}
		
		
		public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash){
					case (int) 270430664:
					{
						return new haxe.lang.Closure(this, "getPrecision", 270430664);
					}
					
					
					case (int) 965300037:
					{
						return new haxe.lang.Closure(this, "applyFormat", 965300037);
					}
					
					
					case (int) 2094375448:
					{
						return new haxe.lang.Closure(this, "toCommaSeparatedString", 2094375448);
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override  object __hx_invokeField(string @field, int hash, Array dynargs){
			unchecked {
				switch (hash){
					case (int) 270430664:
					{
						return this.getPrecision(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case (int) 965300037:
					{
						// applyFormat is reached through Runtime.slowCallField here, not by a
						// direct call.
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case (int) 2094375448:
					{
						return this.toCommaSeparatedString(haxe.lang.Runtime.toDouble(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
	}
}
