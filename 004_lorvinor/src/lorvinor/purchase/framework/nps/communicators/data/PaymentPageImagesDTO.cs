/*
 * An image entry of a payment page, holding one asset id. __mapFrom reads it from a server reply,
 * and the __hx_ overrides make it reachable by name. Reads and writes switch on the field hash,
 * and unknown hashes go to the base class. __mapFrom and __resolveFrom are also exposed as
 * closures and can be called through __hx_invokeField.
 */
using System;
using global::haxe.lang;

namespace lorvinor.purchase.framework.nps.communicators.data
{
	/// <summary>
	/// Image reference on a payment page. assetId keeps its default of 0 when the reply omits it.
	/// </summary>
	public class PaymentPageImagesDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public int assetId;
		/// <summary>
		/// The EmptyObject path skips the helper, so assetId stays 0.
		/// </summary>
		public PaymentPageImagesDTO(global::haxe.lang.EmptyObject empty) {
		}
		public PaymentPageImagesDTO() {
			global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageImagesDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageImagesDTO(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageImagesDTO(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageImagesDTO __hx_this) {
		}
		/// <summary>
		/// Only fields present in the reply are copied, so missing ones keep their defaults rather
		/// than being reset.
		/// </summary>
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
			// The value is fetched through the mapper context and converted with Runtime.toInt
			// before it is stored.
			if (global::Reflect.hasField(__data, "assetId")) {
				this.assetId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "assetId"))) );
			}
		}
		/// <summary>
		/// Empty: nothing happens after mapping for this type.
		/// </summary>
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
		}
		/// <summary>
		/// The numeric write path. The (int) cast drops any fraction, so 42.9 becomes 42.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 920389099:
				{
					return this.assetId = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// The boxed write path goes through Runtime.toInt instead of a direct cast.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 920389099:
				{
					return this.assetId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Asking for __mapFrom or __resolveFrom yields a bound closure; assetId comes back boxed.
		/// </summary>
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
				
				
				case 920389099:
				{
					return this.assetId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// The unboxed read path widens assetId to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 920389099:
				{
					return ((double) (this.assetId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// dynargs[0] must be a DataMapper or the cast throws; dynargs[1] is the data. Returns null
		/// after either call.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 662047574:
				{
					this.__resolveFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		/// <summary>
		/// This type's field name is listed before the base class adds its names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("assetId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}
