using System;
using haxe.lang;

namespace momo.utils{
	public class FixedPointFormatter : global::momo.utils.BaseFormatter {
		public    FixedPointFormatter(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )){
		}
		
		
		public    FixedPointFormatter() : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )){
			unchecked {
				{
					global::momo.utils.FixedPointFormatter.__hx_ctor_momo_utils_FixedPointFormatter(this);
				}
				
			}
		}
		
		
		public static    void __hx_ctor_momo_utils_FixedPointFormatter(momo.utils.FixedPointFormatter __hx_this){
			unchecked {
				global::momo.utils.BaseFormatter.__hx_ctor_momo_utils_BaseFormatter(((global::momo.utils.BaseFormatter) (__hx_this) ), new global::EReg("F([0-9]*)", ""));
			}
		}
		
		
		public override  string applyFormat(object arg) {
			unchecked {
				int precision = this.getPrecision(this._pattern.matched(((int) (1) )));
				// For example, 3 with F2 scales to 300. After dividing back, it prints with no
				// point, so the fraction grows from empty to "00" and the result is "3.00".
				double v = haxe.lang.Runtime.toDouble(arg) * global::System.Math.Pow(((double) (10) ), ((double) (precision) ));
				Array<object> tmp = haxe.lang.StringExt.split(global::Std.@string(((object) (global::momo.cs.CsMath.round(((double) (v) ), default(haxe.lang.Null<int>), null) / global::System.Math.Pow(((double) (10) ), ((double) (precision) )))) ), ".");
				// A missing second piece after the split reads as null and is treated as an empty
				// fraction.
				if (( haxe.lang.Runtime.toString(tmp[1]) == null )) {
					tmp[1] = "";
				}
				
				int dlen = haxe.lang.Runtime.toString(tmp[1]).Length;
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
				
				// With F0 only the piece before the point is returned, and the padding loop above
				// does not run.
				if (( precision == 0 )) {
					return ( "" + ( haxe.lang.Runtime.toString(tmp[0]) ) );
				}
				
				return ((("" + ( haxe.lang.Runtime.toString(tmp[0]) )) + ".") + ( haxe.lang.Runtime.toString(tmp[1]) ));
			}
		}
		
		
		public virtual  int getPrecision(string v) {
			unchecked {
				if (( ( v == null ) || ( v.Length == 0 ) )) {
					// A bare "F" leaves group 1 empty, which gives two decimals.
					return 2;
				}
				
				return global::Std.parseInt(v).value;
			}
		}
		
		
		public  override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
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
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public  override   object __hx_invokeField(string @field, int hash, Array dynargs){
			unchecked {
				switch (hash){
					case (int) 270430664:
					{
						return this.getPrecision(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case (int) 965300037:
					{
						// Dynamic calls to applyFormat go through Runtime.slowCallField.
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
