/*
 * The result returned when the in-app popup closes, recording how it closed as an
 * InAppPopupResultType. Field access by hash answers only for type and defers any other hash to
 * the base class.
 */
using System;
using haxe.lang;
namespace lorvinor.presenters.popup{
	public class InAppPopupResult : global::haxe.lang.HxObject {
		/// <summary>
		/// This constructor leaves type null.
		/// </summary>
		public InAppPopupResult(global::haxe.lang.EmptyObject empty) {
		}
		
		public InAppPopupResult(global::lorvinor.presenters.popup.InAppPopupResultType type) {
			global::lorvinor.presenters.popup.InAppPopupResult.__hx_ctor_pf_presenters_popup_InAppPopupResult(this, type);
		}
		
		public static void __hx_ctor_pf_presenters_popup_InAppPopupResult(global::lorvinor.presenters.popup.InAppPopupResult __hx_this, global::lorvinor.presenters.popup.InAppPopupResultType type) {
			__hx_this.type = type;
		}
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			if (hash == 1292432058) {
				// The dynamic value is cast straight to InAppPopupResultType. A non-null value of
				// any other type throws InvalidCastException, and null is stored as is.
				this.type = ((global::lorvinor.presenters.popup.InAppPopupResultType) (value) );
				return value;
			}
			else {
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			if (hash == 1292432058) {
				return this.type;
			}
			else {
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// type is pushed before the base fields are added.
			baseArr.push("type");
			base.__hx_getFields(baseArr);
		}
		
		public global::lorvinor.presenters.popup.InAppPopupResultType type;
	}
}
