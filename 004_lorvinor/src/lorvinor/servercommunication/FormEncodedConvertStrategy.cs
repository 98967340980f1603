/*
 * Turns a value into query-string text through RequestUtils.objectToQueryString;
 * RequestMessage.get_data can select it as a body converter.
 */
using System;

namespace lorvinor.servercommunication {
	public class FormEncodedConvertStrategy : global::haxe.lang.HxObject, global::lorvinor.servercommunication.IDataConvertStrategy {
		
		public FormEncodedConvertStrategy(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public FormEncodedConvertStrategy() {
			unchecked {
				global::lorvinor.servercommunication.FormEncodedConvertStrategy.__hx_ctor_pf_servercommunication_FormEncodedConvertStrategy(this);
			}
		}
		
		
		public static void __hx_ctor_pf_servercommunication_FormEncodedConvertStrategy(global::lorvinor.servercommunication.FormEncodedConvertStrategy __hx_this) {
		}
		
		
		/// <summary>
		/// A value equal to default(T) yields an empty string: null for reference types, and for
		/// example 0 when T is int. Any other value goes to objectToQueryString with its flag set
		/// to true.
		/// </summary>
		public virtual string convert<T>(T value) {
			unchecked {
				if (global::haxe.lang.Runtime.eq(((object) (value) ), ((object) ((default(T))) ))) {
					return "";
				}
				
				return global::lorvinor.servercommunication.RequestUtils.objectToQueryString(((object) (value) ), new global::haxe.lang.Null<bool>(true, true));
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
		/// Dynamic calls fix T as object, so only null takes the empty-string branch and 0 is
		/// converted like any other value.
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
