/*
 * Handles custom digit formats built from 0 and # placeholders with optional commas and a point,
 * such as "#,##0.00". applyFormat parses the argument, divides by 1000 for each comma that ends
 * the integer part, and rounds to as many decimals as follow the point. It then builds the integer
 * and fraction parts separately and joins them with a point only when the fraction is not empty.
 * Every helper re-reads _format, which tryFormat set from the latest match. A 0 marks a required
 * digit, a # an optional one, and a comma between two placeholders turns on grouping by three.
 */
using System;
using haxe.lang;

namespace momo.utils{
	public class SimpleCustomNumericFormatter : global::momo.utils.BaseFormatter {
		public    SimpleCustomNumericFormatter(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )){
		}
		
		
		public    SimpleCustomNumericFormatter() : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )){
			unchecked {
				{
					global::momo.utils.SimpleCustomNumericFormatter.__hx_ctor_momo_utils_SimpleCustomNumericFormatter(this);
				}
				
			}
		}
		
		
		public static    void __hx_ctor_momo_utils_SimpleCustomNumericFormatter(momo.utils.SimpleCustomNumericFormatter __hx_this){
			unchecked {
				// A format with no 0 or # does not match, so it is left to the formatters after
				// this one.
				global::momo.utils.BaseFormatter.__hx_ctor_momo_utils_BaseFormatter(((global::momo.utils.BaseFormatter) (__hx_this) ), new global::EReg("[0#]+[\\.,]*", ""));
			}
		}
		
		
		public override  string applyFormat(object arg) {
			unchecked {
				double val = global::Std.parseFloat(global::Std.@string(((object) (arg) )));
				if (double.IsNaN(((double) (val) ))) {
					// Unlike the N formatter, a non-number gives the literal "NaN" instead of the
					// original text.
					return "NaN";
				}
				
				int p = this.getPrecision();
				double d = this.applyScalingSpecifier(((double) (val) ));
				double x = d;
				// The precision is read before scaling. A p of 0 passes a null digit count to
				// CsMath.round, and the printed result is then split at the point.
				Array<object> tmp = haxe.lang.StringExt.split(global::Std.@string(((object) (global::momo.cs.CsMath.round(((double) (x) ), ((global::haxe.lang.Null<int>) (( ((p <= 0)) ? (default(haxe.lang.Null<int>)) : (new global::haxe.lang.Null<int>(p, true))) )), null)) )), ".");
				// A value printed without a point has no fraction digits, so null is passed on.
				string fraction = this.formatFraction(( (tmp.length == 1) ? (null) : (haxe.lang.Runtime.toString(tmp[1])) ), p);
				string integer = this.formatInteger(haxe.lang.Runtime.toString(tmp[0]));
				if (( fraction.Length > 0 )) {
					return ((("" + ( integer )) + ".") + ( fraction ));
				}
				
				return integer;
			}
		}
		
		
		public virtual  string formatInteger(string integer) {
			unchecked {
				string n = integer;
				int i = this.minIntegerDigits();
				// When no integer digit is required, a bare "0" is dropped, so with "#.##" the
				// output starts at the point.
				if (( ( i == 0 ) && ( n == "0" ) )) {
					n = "";
				} else if (( i > n.Length )) {
					// Missing required digits are added as leading zeros. With "000" and "7", i is
					// 3, so two zeros are prepended, giving "007".
					int j = ( i - n.Length );
					{
						int _g1 = 0;
						int _g2 = j;
						while (( _g1 < _g2 )) {
							int k = _g1++;
							n = (("0") + ( n ));
						}
						
					}
					
				}
				
				if (this.isSeparated()) {
					string bef = n;
					n = "";
					int k1 = bef.Length;
					while (( k1 > 0 )) {
						k1--;
						n = (("" + ( global::haxe.lang.StringExt.charAt(bef, k1) )) + ( n ));
						// A separator goes in front of each spot where the count of digits to its
						// right is a multiple of three. For "1234567" the commas land before
						// positions 4 and 1, giving "1,234,567".
						if (( ( k1 != 0 ) && ( ( ( bef.Length - k1 ) % 3 ) == 0 ) )) {
							n = (("" + ( this.separateChar() )) + ( n ));
						}
						
					}
					
				}
				
				return n;
			}
		}
		
		
		public virtual  int minIntegerDigits() {
			unchecked {
				// Commas are removed before counting, so "#,##0" becomes "##0". Every placeholder
				// from the first 0 to the end is required, which gives 1 here and 3 for "0#0".
				Array<object> integers = haxe.lang.StringExt.split(haxe.lang.Runtime.toString(haxe.lang.StringExt.split(this._format, ".")[0]), ",");
				string integer = "";
				{
					int _g = 0;
					while (( _g < integers.length )) {
						string str = haxe.lang.Runtime.toString(integers[_g]);
						++_g;
						integer = (("" + ( integer )) + ( str ));
					}
					
				}
				
				int index = haxe.lang.StringExt.indexOf(integer, "0", default(haxe.lang.Null<int>));
				if (( index != -1 )) {
					return ( integer.Length - index );
				}
				
				// An integer spec with no 0 requires no digits.
				return 0;
			}
		}
		
		
		public virtual  string separateChar() {
			unchecked {
				return ",";
			}
		}
		
		
		public virtual  string formatFraction(string fraction, int precision) {
			unchecked {
				int count = precision;
				string result = "";
				if (( fraction == null )) {
					fraction = "";
				}
				
				while (( count > 0 )) {
					count--;
					if (( fraction.Length > count )) {
						// Positions are walked from last to first. A trailing # position is
						// skipped while it holds 0 and nothing has been kept yet, and once any
						// digit is kept, every earlier position is kept. For example, "0.0#" with
						// digits "50" yields "5".
						if (( ! (this.isOptionalFractionDigit(count)) || ( result.Length != 0 ) || ! (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.StringExt.charAt(fraction, count)) ), ((object) ("0") ))) )) {
							result = (("" + ( global::haxe.lang.StringExt.charAt(fraction, count) )) + ( result ));
						}
						
					} else if (( ! (this.isOptionalFractionDigit(count)) || ( result.Length != 0 ) )) {
						// A position past the available digits gets a 0 when it is required or a
						// later digit was kept. For example, "0.00" with digits "5" yields "50".
						result = (("0") + ( result ));
					}
					
				}
				
				return result;
			}
		}
		
		
		public virtual  double applyScalingSpecifier(double val) {
			unchecked {
				int paramLevel = 0;
				string integerSpec = haxe.lang.Runtime.toString(haxe.lang.StringExt.split(this._format, ".")[0]);
				// Only commas at the very end of the integer spec count. "0,," divides by 1000
				// twice, while "#,##0" ends in a digit, so the scan stops at once and no scaling
				// happens.
				if (( haxe.lang.StringExt.indexOf(integerSpec, ",", default(haxe.lang.Null<int>)) >= 0 )) {
					int j = integerSpec.Length;
					while (( j > 0 )) {
						j--;
						if (haxe.lang.Runtime.eq((global::haxe.lang.StringExt.charAt(integerSpec, j)), ((object) (",") ))) {
							paramLevel++;
						} else {
							break;
						}
						
					}
					
				}
				
				{
					int _g = 0;
					while (( _g < paramLevel )) {
						int i = _g++;
						val = ( val / ( (double) (1000) ) );
					}
					
				}
				
				return val;
			}
		}
		
		
		public virtual  bool isSeparated() {
			unchecked {
				// Only a comma between two placeholders enables grouping, so the trailing commas
				// of a scaling format do not.
				return new global::EReg("[0#],[0#]", "").match(this._format);
			}
		}
		
		
		public virtual  int getPrecision() {
			unchecked {
				// Every character after the first point counts, # and 0 alike, so "0.0#" rounds to
				// two places.
				if (( haxe.lang.StringExt.indexOf(this._format, ".", default(haxe.lang.Null<int>)) >= 0 )) {
					Array<object> decimalSpec = haxe.lang.StringExt.split(this._format, ".");
					if (( decimalSpec.length > 1 )) {
						return haxe.lang.Runtime.toString(decimalSpec[1]).Length;
					}
					
				}
				
				return 0;
			}
		}
		
		
		public virtual  bool isOptionalFractionDigit(int pos) {
			unchecked {
				// A format without a point, or a position beyond the fraction spec, counts as
				// optional.
				if (( haxe.lang.StringExt.indexOf(this._format, ".", default(haxe.lang.Null<int>)) >= 0 )) {
					Array<object> decimalSpec = haxe.lang.StringExt.split(this._format, ".");
					string fractionSpec = haxe.lang.Runtime.toString(decimalSpec[1]);
					if (( ( fractionSpec != null ) && ( fractionSpec.Length > pos ) )) {
						return haxe.lang.Runtime.eq(((object) (global::haxe.lang.StringExt.charAt(fractionSpec, pos)) ), ((object) ("#") ));
					}
					
				}
				
				return true;
			}
		}
		
		
		public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash){
					case (int) 834997313:
					{
						return new haxe.lang.Closure(this, "isOptionalFractionDigit", 834997313);
					}
					
					
					case (int) 270430664:
					{
						return new haxe.lang.Closure(this, "getPrecision", 270430664);
					}
					
					
					case (int) 268439127:
					{
						return new haxe.lang.Closure(this, "isSeparated", 268439127);
					}
					
					
					case (int) 862317445:
					{
						return new haxe.lang.Closure(this, "applyScalingSpecifier", 862317445);
					}
					
					
					case (int) 632516697:
					{
						return new haxe.lang.Closure(this, "formatFraction", 632516697);
					}
					
					
					case (int) 1583060953:
					{
						return new haxe.lang.Closure(this, "separateChar", 1583060953);
					}
					
					
					case (int) 1439844754:
					{
						return new haxe.lang.Closure(this, "minIntegerDigits", 1439844754);
					}
					
					
					case (int) 1278524231:
					{
						return new haxe.lang.Closure(this, "formatInteger", 1278524231);
					}
					
					
					case (int) 965300037:
					{
						return new haxe.lang.Closure(this, "applyFormat", 965300037);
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
					case (int) 1278524231:
					{
						return this.formatInteger(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case (int) 1439844754:
					{
						return this.minIntegerDigits();
					}
					
					
					case (int) 1583060953:
					{
						return this.separateChar();
					}
					
					
					case (int) 632516697:
					{
						return this.formatFraction(haxe.lang.Runtime.toString(dynargs[0]), haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case (int) 862317445:
					{
						return this.applyScalingSpecifier(haxe.lang.Runtime.toDouble(dynargs[0]));
					}
					
					
					case (int) 268439127:
					{
						return this.isSeparated();
					}
					
					
					case (int) 270430664:
					{
						return this.getPrecision();
					}
					
					
					case (int) 834997313:
					{
						return this.isOptionalFractionDigit(haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case (int) 965300037:
					{
						// applyFormat is invoked dynamically through Runtime.slowCallField.
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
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
