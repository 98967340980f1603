/*
 * Maps a payment option's bundle item from the payment server's data. On top of the base bundle
 * item fields, it reads skuId, and it reads skuData only when skuId is 103, building it as
 * PromotionSkuData. Any other sku gets a new SkuData. __mapFrom runs the base mapping first and
 * then __mapParse. The __hx_ overrides give dynamic access by field hash to skuId, skuData and the
 * mapping methods, and hand any other hash to the base class.
 */
using System;
using global::haxe.lang;

namespace lorvinor.purchase.framework.nps.communicators.data
{
	public class PaymentOptionBundleItemDTO : global::lorvinor.purchase.framework.nps.communicators.data.BundleItemDTO
	{
		public int skuId;
		public global::lorvinor.purchase.framework.nps.communicators.data.SkuData skuData;
		public PaymentOptionBundleItemDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		public PaymentOptionBundleItemDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentOptionBundleItemDTO(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentOptionBundleItemDTO(global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO __hx_this) {
			global::lorvinor.purchase.framework.nps.communicators.data.BundleItemDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_BundleItemDTO(__hx_this);
		}
		/// <summary>
		/// Reads skuId through the mapper's __getField and converts it with Runtime.toInt. With
		/// skuId 103 the data's skuData is built by the mapper; with skuId 7 the data's skuData is
		/// never read and the field gets a new SkuData instead.
		/// </summary>
		public virtual void __mapParse(coma.mapper.DataMapper __context, object __data) {
			this.skuId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "skuId"))) );
			int id = this.skuId;
			if (id == 103) {
				object skuDataValue = __context.__getField(__data, "skuData");
				// The cast needs the mapper to return a PromotionSkuData or null; an object of
				// another type throws InvalidCastException here.
				this.skuData = ((global::lorvinor.purchase.framework.nps.communicators.data.PromotionSkuData) (__context.create<object>(skuDataValue, typeof(global::lorvinor.purchase.framework.nps.communicators.data.PromotionSkuData))) );
				return;
			}
			this.skuData = new global::lorvinor.purchase.framework.nps.communicators.data.SkuData();
		}
		public override void __mapFrom(coma.mapper.DataMapper __context, object __data) {
			// The base class maps its inherited fields first, and only then does __mapParse set
			// skuId and skuData.
			base.__mapFrom(__context, __data);
			this.__mapParse(__context, __data);
		}
		public override void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
			// Adds nothing to the base resolve step; skuData is only built in __mapParse.
			base.__resolveFrom(__context, __data);
		}
		/// <summary>
		/// The float setter handles skuId alone, truncating the double on the cast, so 2.9 becomes
		/// 2. skuData is not numeric and falls through to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 2116522520:
				{
					return this.skuId = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 2116522520:
				{
					// Dynamic values go through Runtime.toInt before the int cast.
					return this.skuId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 24270247:
				{
					// A dynamically set skuData must be a SkuData or null, or the cast throws.
					return this.skuData = ((global::lorvinor.purchase.framework.nps.communicators.data.SkuData) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1473278743:
				{
					return new global::haxe.lang.Closure(this, "__mapParse", 1473278743);
				}
				
				
				case 2116522520:
				{
					return this.skuId;
				}
				
				
				case 24270247:
				{
					return this.skuData;
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 2116522520:
				{
					return ((double) (this.skuId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// __mapParse is called directly with the mapper and data taken from dynargs and yields
		/// null. __mapFrom and __resolveFrom go through slowCallField.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1473278743:
				{
					this.__mapParse(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				case 662047574:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		/// <summary>
		/// Lists this type's own fields first, then the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("skuData");
			baseArr.push("skuId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}
