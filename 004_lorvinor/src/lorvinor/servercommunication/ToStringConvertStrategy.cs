/*
 * Converts a value with Std.string, except that a default value becomes an empty JSON object.
 */
using System;

namespace lorvinor.servercommunication {
	public class ToStringConvertStrategy : global::haxe.lang.HxObject, global::lorvinor.servercommunication.IDataConvertStrategy {
		
		public ToStringConvertStrategy(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ToStringConvertStrategy() {
			unchecked {
				global::lorvinor.servercommunication.ToStringConvertStrategy.__hx_ctor_pf_servercommunication_ToStringConvertStrategy(this);
			}
		}
		
		
		public static void __hx_ctor_pf_servercommunication_ToStringConvertStrategy(global::lorvinor.servercommunication.ToStringConvertStrategy __hx_this) {
		}
		
		
		/// <summary>
		/// The empty case matches JsonConvertStrategy: a value equal to default(T) gives "{}". Any
		/// other value goes through Std.string, so a string body passes through unchanged and an
		/// object gives its runtime text form rather than JSON.
		/// </summary>
		public virtual string convert<T>(T value) {
			unchecked {
				if (global::haxe.lang.Runtime.eq(((object) (value) ), ((object) ((default(T))) ))) {
					return global::haxe.format.JsonPrinter.print(((object) (new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{})) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ), null);
				}
				
				return global::Std.@string(((object) (value) ));
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				if (hash == 449445363) {
					return new global::haxe.lang.Closure(this, "convert", 449445363);
				}
				
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Dynamic calls use T = object, so only null gives "{}".
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				if (hash == 449445363) {
					return this.convert<object>(((object) (dynargs[0]) ));
				}
				
				return base.__hx_invokeField(field, hash, dynargs);
			}
		}
		
	}
}
