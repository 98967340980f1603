/*
 * Serializes a value with haxe JsonPrinter; RequestMessage.get_data falls back to this converter
 * when a message has no bodyDataConvertStrategy.
 */
using System;

namespace lorvinor.servercommunication {
	public class JsonConvertStrategy : global::haxe.lang.HxObject, global::lorvinor.servercommunication.IDataConvertStrategy {
		
		public JsonConvertStrategy(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public JsonConvertStrategy() {
			unchecked {
				global::lorvinor.servercommunication.JsonConvertStrategy.__hx_ctor_pf_servercommunication_JsonConvertStrategy(this);
			}
		}
		
		
		public static void __hx_ctor_pf_servercommunication_JsonConvertStrategy(global::lorvinor.servercommunication.JsonConvertStrategy __hx_this) {
		}
		
		
		/// <summary>
		/// A value equal to default(T) prints an empty object, so a message with no body sends "{}"
		/// rather than "null"; when T is int, 0 also becomes "{}". Other values go straight to
		/// JsonPrinter with no replacer and no indent.
		/// </summary>
		public virtual string convert<T>(T value) {
			unchecked {
				if (global::haxe.lang.Runtime.eq(((object) (value) ), ((object) ((default(T))) ))) {
					return global::haxe.format.JsonPrinter.print(((object) (new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{})) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ), null);
				}
				
				return global::haxe.format.JsonPrinter.print(((object) (value) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ), null);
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
		/// Dynamic calls use T = object, so only null takes the empty-object branch.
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
