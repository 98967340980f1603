/*
 * A SkuData subtype that adds a string globalOptionId, which PaymentOptionDTO.getGlobalOptionId
 * reads after an as cast. Mapping and runtime field access handle globalOptionId here and defer
 * every other field to SkuData.
 */
using coma.mapper;
using haxe.lang;

namespace lorvinor.purchase.framework.nps.communicators.data
{
	public class PromotionSkuData : SkuData {
		public string globalOptionId;
		/// <summary>
		/// Base fields are mapped first, then globalOptionId if __data has it; a missing key leaves
		/// the previous value.
		/// </summary>
		public override void __mapFrom(DataMapper __context, object __data) {
			base.__mapFrom(__context, __data);
			if (Reflect.hasField(__data, "globalOptionId")) {
				this.globalOptionId = Runtime.toString(__context.__getField(__data, "globalOptionId"));
			}
		}

		public override void __resolveFrom(DataMapper __context, object __data) {
			base.__resolveFrom(__context, __data);
		}

		/// <summary>
		/// Only the string field is handled here; other hashes, numeric ones included, go to
		/// SkuData.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1783046963: {
					this.globalOptionId = Runtime.toString(value);
					return value;
				}

				default: {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574: {
					return new Closure(this, "__resolveFrom", 662047574);
				}

				case 705473286: {
					return new Closure(this, "__mapFrom", 705473286);
				}

				case 1783046963: {
					return this.globalOptionId;
				}

				default: {
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("globalOptionId");
			base.__hx_getFields(baseArr);
		}

		public PromotionSkuData(EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}

		/// <summary>
		/// Calls the base with EMPTY and then runs the helper chain, so SkuData's helper runs once
		/// via the static method below.
		/// </summary>
		public PromotionSkuData() : base(haxe.lang.EmptyObject.EMPTY) {
			PromotionSkuData.__hx_ctor_pf_purchase_framework_nps_communicators_data_PromotionSkuData(((PromotionSkuData) (this) ));
		}

		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PromotionSkuData(PromotionSkuData __hx_this) {
			SkuData.__hx_ctor_pf_purchase_framework_nps_communicators_data_SkuData(__hx_this);
		}

	}
}
