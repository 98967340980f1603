/*
 * Holds one nullable numeric field, stubUserId, and no behaviour, and implements IInjectable.
 * Dynamic code reads and writes the field through the Haxe runtime's reflective hooks, which
 * select it by the hash the runtime passes in.
 */
using haxe.lang;
using hxautofac;
using System;

namespace lorvinor.logic {
	public class StubUserLogic : HxObject, IInjectable {
		public StubUserLogic( EmptyObject empty ) {
		}

		public StubUserLogic() {
			__hx_ctor_pf_logic_StubUserLogic(this);
		}

		public static void __hx_ctor_pf_logic_StubUserLogic( StubUserLogic __hx_this ) {
		}

		public Null<double> stubUserId;
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch(hash) {
				case 2090908372:
				// Null<object>.ofDynamic<double> turns the boxed value into a Null<double>, so a
				// null from dynamic code leaves stubUserId without a value instead of setting
				// zero.
				this.stubUserId = global::haxe.lang.Null<object>.ofDynamic<double>(value);
				return value;
				
				default:
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch(hash) {
				case 2090908372:
				// toDynamic boxes the double, or returns null when stubUserId has no value.
				return ( (Null<double>) (this.stubUserId) ).toDynamic();
				
				default:
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("stubUserId");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}
