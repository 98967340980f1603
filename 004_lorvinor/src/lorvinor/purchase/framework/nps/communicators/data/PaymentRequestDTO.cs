/*
 * Carries the api version string for payment requests and exposes it by name to the runtime.
 * Construction runs this type's helper, which in turn runs TelraniaSessionRequestDTO's helper, so
 * subclasses that call this helper get the whole chain.
 */
using System;
using global::haxe.lang;

namespace lorvinor.purchase.framework.nps.communicators.data
{
	/// <summary>
	/// Base for every payment request. It adds the api version on top of the session request data.
	/// </summary>
	public class PaymentRequestDTO : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO
	{
		/// <summary>
		/// Stays null until it is set.
		/// </summary>
		public string apiVersion;
		public PaymentRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		public PaymentRequestDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentRequestDTO(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentRequestDTO(global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO __hx_this) {
			// Calls the base helper explicitly, because the base constructor was given EmptyObject
			// and skipped its own.
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
		}
		/// <summary>
		/// Only the boxed paths are overridden, since apiVersion is a string. Runtime.toString
		/// converts whatever value is written.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1707686302:
				{
					return this.apiVersion = global::haxe.lang.Runtime.toString(value);
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1707686302:
				{
					return this.apiVersion;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// apiVersion goes ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("apiVersion");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}
