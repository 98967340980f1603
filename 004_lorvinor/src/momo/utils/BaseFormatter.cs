/*
 * Accepts a format string only when its regular expression matches it, then reports the formatted
 * argument through a callback. tryFormat stores the matched format in _format before it calls
 * applyFormat. Subclasses can therefore read both _format and the capture groups of that same
 * match. The base applyFormat only converts the argument to a string. A null pattern becomes an
 * empty expression, which matches any input, so an instance built without a pattern acts as a
 * catch-all.
 */
using System;
using haxe.lang;

namespace momo.utils{
	public class BaseFormatter : haxe.lang.HxObject, momo.utils.IFormatter {
		public    BaseFormatter(haxe.lang.EmptyObject empty){
		}
		
		
		public    BaseFormatter(global::EReg pattern){
			unchecked {
				global::momo.utils.BaseFormatter.__hx_ctor_momo_utils_BaseFormatter(this, pattern);
			}
		}
		
		
		public static    void __hx_ctor_momo_utils_BaseFormatter(momo.utils.BaseFormatter __hx_this, global::EReg pattern){
			unchecked {
				// The pattern argument may be null; the empty regex substituted here keeps
				// _pattern non-null for tryFormat.
				__hx_this._pattern = pattern != null ? pattern : new global::EReg("", "");
			}
		}
		
		
		public  global::EReg _pattern;
		
		public  string _format;
		
		public  virtual   bool tryFormat(string format, object arg, haxe.lang.Function outResult){
			unchecked {
				// The match state lives in the shared _pattern and _format, so applyFormat sees
				// the groups of the most recent call on this instance.
				if (this._pattern.match(format)) {
					this._format = format;
					// The callback gets 0 in its numeric slot and the formatted string as its
					// object argument. When the pattern does not match, false is returned and the
					// callback is never called.
					outResult.__hx_invoke1_o(((double) (0) ), this.applyFormat(arg));
					return true;
				}
				
				return false;
			}
		}
		
		
		public  virtual   string applyFormat(object arg){
			unchecked {
				return haxe.lang.Runtime.toString(arg);
			}
		}
		
		
		public  override   object __hx_setField(string @field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash){
					case (int) 1261395921:
					{
						this._pattern = ((global::EReg) (value) );
						return value;
					}
					
					
					case (int) 1812308182:
					{
						this._format = haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public  override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash){
					case (int) 965300037:
					{
						return new haxe.lang.Closure(this, "applyFormat", 965300037);
					}
					
					
					case (int) 1738705618:
					{
						return new haxe.lang.Closure(this, "tryFormat", 1738705618);
					}
					
					
					case (int) 1812308182:
					{
						return this._format;
					}
					
					
					case (int) 1261395921:
					{
						return this._pattern;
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
					case (int) 965300037:
					{
						return this.applyFormat(dynargs[0]);
					}
					
					
					case (int) 1738705618:
					{
						// Dynamic calls unpack the format, the argument and the callback from the
						// argument array in that order.
						return this.tryFormat(haxe.lang.Runtime.toString(dynargs[0]), dynargs[1], ((haxe.lang.Function) (dynargs[2]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		public  override   void __hx_getFields(Array<object> baseArr){
			// _format and _pattern are listed ahead of the base class's field names.
			baseArr.push("_format");
			baseArr.push("_pattern");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
