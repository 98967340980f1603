/*
 * Describes a payment page: an integer pageId, a list of PaymentOptionDTO options, and two nested
 * objects for additional data and localized image URLs. __mapFrom fills each of the four fields
 * only when the source has it. It converts pageId to int, rebuilds options element by element, and
 * maps each nested object into the instance already held when there is one. Besides the
 * object-based accessors, __hx_setField_f and __hx_getField_f let the runtime read and write
 * pageId as a number. Field hashes not handled here fall through to HxObject.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.purchase.framework.nps.communicators.data {
	public class PaymentPageDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public PaymentPageDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public PaymentPageDTO() {
			lorvinor.purchase.framework.nps.communicators.data.PaymentPageDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageDTO(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageDTO __hx_this) {
		}
		
		
		public int pageId;
		
		public global::Array<object> options;
		
		public global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageAdditionalDataDTO paymentAdditionalData;
		
		public global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageImagesDTO localizedImagesUrls;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "pageId")) {
				// Runtime.toInt converts whatever the source holds into an int.
				this.pageId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "pageId"));
			}
			
			if (global::Reflect.hasField(__data, "options")) {
				{
					global::Array __hx_tmp = ((global::Array) (__context.__getField(__data, "options")) );
					
					// A present but null options value sets options to null; an absent key keeps
					// the old list.
					if (( __hx_tmp != null )) {
						global::Array<object> __hx_tmp1 = new global::Array<object>(new object[]{});
						int __hx_tmp2 = 0;
						while (( global::haxe.lang.Runtime.compare(((object) (__hx_tmp2) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (__hx_tmp)), "length", 520590566, true)) )) )) < 0 )) {
							object v = __hx_tmp[__hx_tmp2];
							 ++ __hx_tmp2;
							// Each non-null element becomes a new PaymentOptionDTO mapped from it,
							// and a null element stays null at the same index.
							global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionDTO value = (( v != null ) ? (new global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionDTO()) : default(global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionDTO));
							if (( value != null )) {
								value.__mapFrom(__context, v);
							}
							
							__hx_tmp1.push(value);
						}
						
						// The new list replaces the old one entirely.
						this.options = __hx_tmp1;
					}
					else {
						this.options = null;
					}
				}
				
			}
			
			if (global::Reflect.hasField(__data, "paymentAdditionalData")) {
				// value1 starts as null, so a present but null paymentAdditionalData clears the
				// field.
				global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageAdditionalDataDTO value1 = default(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageAdditionalDataDTO);
				if (( __context.__getField(__data, "paymentAdditionalData") != null )) {
					// An existing nested object is reused and mapped over, so fields the new
					// source lacks keep their earlier values; a new one is created only when none
					// is held.
					value1 = this.paymentAdditionalData;
					if (( value1 == null )) {
						value1 = new global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageAdditionalDataDTO();
					}
					
					value1.__mapFrom(__context, __context.__getField(__data, "paymentAdditionalData"));
				}
				
				this.paymentAdditionalData = value1;
			}
			
			if (global::Reflect.hasField(__data, "localizedImagesUrls")) {
				// Uses the same reuse-or-create rule as paymentAdditionalData: present and
				// non-null maps into the current object, present and null clears it.
				global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageImagesDTO value2 = default(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageImagesDTO);
				if (( __context.__getField(__data, "localizedImagesUrls") != null )) {
					value2 = this.localizedImagesUrls;
					if (( value2 == null )) {
						value2 = new global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageImagesDTO();
					}
					
					value2.__mapFrom(__context, __context.__getField(__data, "localizedImagesUrls"));
				}
				
				this.localizedImagesUrls = value2;
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// In the numeric write path the int cast truncates the double, e.g. 3.9 stores 3 and -2.5
		/// stores -2, yet the full double is still returned.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1714981898:
				{
					this.pageId = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 804419671:
				{
					this.paymentAdditionalData = ((global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageAdditionalDataDTO) (value) );
					return value;
				}
				
				
				case 1337034839:
				{
					this.localizedImagesUrls = ((global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageImagesDTO) (value) );
					return value;
				}
				
				
				case 1610494814:
				{
					this.options = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1714981898:
				{
					// The object write path for pageId converts with Runtime.toInt instead of a
					// plain cast.
					this.pageId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 1337034839:
				{
					return this.localizedImagesUrls;
				}
				
				
				case 804419671:
				{
					return this.paymentAdditionalData;
				}
				
				
				case 1610494814:
				{
					return this.options;
				}
				
				
				case 1714981898:
				{
					return this.pageId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The numeric read path serves pageId only; other hashes go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1714981898:
				{
					return this.pageId;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Names are listed in reverse declaration order, and then the base class adds its own.
			baseArr.push("localizedImagesUrls");
			baseArr.push("paymentAdditionalData");
			baseArr.push("options");
			baseArr.push("pageId");
			base.__hx_getFields(baseArr);
		}
		
	}
}
