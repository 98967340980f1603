using System;
using global::haxe.lang;

namespace lorvinor.purchase.framework.nps.communicators.data
{
	/// <summary>
	/// Common bundle fields. Each is copied only when the reply has it; otherwise it keeps its
	/// default of 0.
	/// </summary>
	public class BundleItemDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public double discountPercentage;
		public int quantity;
		public int quantityWithoutDiscount;
		/// <summary>
		/// Takes EmptyObject to skip the initialisation helper, so the fields stay at 0.
		/// </summary>
		public BundleItemDTO(global::haxe.lang.EmptyObject empty) {
		}
		public BundleItemDTO() {
			global::lorvinor.purchase.framework.nps.communicators.data.BundleItemDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_BundleItemDTO(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_BundleItemDTO(global::lorvinor.purchase.framework.nps.communicators.data.BundleItemDTO __hx_this) {
		}
		/// <summary>
		/// Values are read through __context.__getField rather than directly from __data, so the
		/// mapper controls how each field is fetched.
		/// </summary>
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "discountPercentage")) {
				this.discountPercentage = ((double) (((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "discountPercentage"))) )) );
			}
			if (global::Reflect.hasField(__data, "quantity")) {
				this.quantity = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "quantity"))) );
			}
			if (global::Reflect.hasField(__data, "quantityWithoutDiscount")) {
				this.quantityWithoutDiscount = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "quantityWithoutDiscount"))) );
			}
		}
		/// <summary>
		/// Empty: nothing runs after __mapFrom for this type.
		/// </summary>
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
		}
		/// <summary>
		/// The numeric write path. The C# (int) cast truncates toward zero, so writing 3.9 to
		/// quantity stores 3, and the stored value is returned.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 421689310:
				{
					return this.quantityWithoutDiscount = ((int) (value) );
				}
				
				
				case 742541195:
				{
					return this.quantity = ((int) (value) );
				}
				
				
				case 1325629243:
				{
					return this.discountPercentage = ((double) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// The boxed write path, used for values of unknown type. Conversion goes through Runtime
		/// rather than a direct cast.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 421689310:
				{
					return this.quantityWithoutDiscount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 742541195:
				{
					return this.quantity = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1325629243:
				{
					return this.discountPercentage = ((double) (((double) (global::haxe.lang.Runtime.toDouble(value)) )) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Besides the three fields, this returns __mapFrom and __resolveFrom as closures so they
		/// can be fetched by name. The int fields come back boxed.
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
				
				
				case 421689310:
				{
					return this.quantityWithoutDiscount;
				}
				
				
				case 742541195:
				{
					return this.quantity;
				}
				
				
				case 1325629243:
				{
					return this.discountPercentage;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// The unboxed read path widens the int fields to double; for example, quantity 5 reads as
		/// 5.0.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 421689310:
				{
					return ((double) (this.quantityWithoutDiscount) );
				}
				
				
				case 742541195:
				{
					return ((double) (this.quantity) );
				}
				
				
				case 1325629243:
				{
					return this.discountPercentage;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Calls a mapping method by name, with dynargs[0] as the DataMapper and dynargs[1] as the
		/// data, then returns null.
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
		/// Appends this type's field names before the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("quantityWithoutDiscount");
			baseArr.push("quantity");
			baseArr.push("discountPercentage");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}
