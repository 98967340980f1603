/*
 * The result handed back when the claim-reward popup closes, holding one flag: true from the end
 * animation and false from cancel. Field access by hash answers only for success and passes any
 * other hash to the base class.
 */
using System;
using haxe.lang;
namespace lorvinor.presenters.popup{
	public class ClaimRewardPopupResult : global::haxe.lang.HxObject {
		/// <summary>
		/// This constructor leaves success at its default of false without running the initializer.
		/// </summary>
		public ClaimRewardPopupResult(global::haxe.lang.EmptyObject empty) {
		}
		
		public ClaimRewardPopupResult(bool success) {
			global::lorvinor.presenters.popup.ClaimRewardPopupResult.__hx_ctor_pf_presenters_popup_ClaimRewardPopupResult(this, success);
		}
		
		public static void __hx_ctor_pf_presenters_popup_ClaimRewardPopupResult(global::lorvinor.presenters.popup.ClaimRewardPopupResult __hx_this, bool success) {
			__hx_this.success = false;
			__hx_this.success = success;
		}
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			if (hash == 944645571) {
				// The stored value is converted through Runtime.toBool, so a dynamic value becomes
				// a bool.
				this.success = global::haxe.lang.Runtime.toBool(value);
				return value;
			}
			else {
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			if (hash == 944645571) {
				return this.success;
			}
			else {
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("success");
			base.__hx_getFields(baseArr);
		}
		
		public bool success;
	}
}
