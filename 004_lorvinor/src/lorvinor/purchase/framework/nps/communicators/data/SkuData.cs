/*
 * Base product data with no fields of its own. Its two mapping methods are empty and virtual, so
 * mapping a reply into a plain SkuData changes nothing, and subtypes may override them. The
 * overrides make both methods reachable by name: __hx_getField returns them as closures, and
 * __hx_invokeField calls them.
 */
using System;
using global::haxe.lang;

namespace lorvinor.purchase.framework.nps.communicators.data
{
	/// <summary>
	/// Empty base for product data, so any product can hold a skuData even when the reply gives
	/// none.
	/// </summary>
	public class SkuData : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		/// <summary>
		/// The EmptyObject path runs no helper. Because the type has no fields, both constructors
		/// end in the same state.
		/// </summary>
		public SkuData(global::haxe.lang.EmptyObject empty) {
		}
		public SkuData() {
			global::lorvinor.purchase.framework.nps.communicators.data.SkuData.__hx_ctor_pf_purchase_framework_nps_communicators_data_SkuData(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_SkuData(global::lorvinor.purchase.framework.nps.communicators.data.SkuData __hx_this) {
		}
		/// <summary>
		/// Ignores its input, so a plain SkuData stays empty after mapping.
		/// </summary>
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
		}
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
		}
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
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
		/// <summary>
		/// Casts dynargs[0] to DataMapper and passes dynargs[1] as the data. The result is always
		/// null for these two methods.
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
	}
}
