/*
 * Carries one extra value for a payment page, leagueMultiplier, as a double. __mapFrom copies it
 * from raw data through a DataMapper. The __hx_* overrides let the Haxe runtime read, write, list
 * and invoke it by hash, and pass unmatched hashes to HxObject.
 */
using coma.mapper;
using haxe.lang;

namespace lorvinor.purchase.framework.nps.communicators.data
{
	public class PaymentPageAdditionalDataDTO : HxObject, IMappedData, IHxObject {
		public double leagueMultiplier;
		/// <summary>
		/// Copies leagueMultiplier only when __data has that key; otherwise the current value
		/// stays, which is 0 on a fresh instance.
		/// </summary>
		public virtual void __mapFrom(DataMapper __context, object __data) {
			if (Reflect.hasField(__data, "leagueMultiplier")) {
				this.leagueMultiplier = (double) Runtime.toDouble(__context.__getField(__data, "leagueMultiplier"));
			}
		}

		/// <summary>
		/// Does nothing, but is still reachable through __hx_getField and __hx_invokeField.
		/// </summary>
		public virtual void __resolveFrom(DataMapper __context, object __data) {
		}

		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 2143144976: {
					this.leagueMultiplier = (double) value;
					return value;
				}

				default: {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 2143144976: {
					this.leagueMultiplier = (double) Runtime.toDouble(value);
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

				case 2143144976: {
					return this.leagueMultiplier;
				}

				default: {
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 2143144976: {
					return this.leagueMultiplier;
				}

				default: {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}

		/// <summary>
		/// Both mapping methods return nothing, so these cases fall through to return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 662047574: {
					this.__resolveFrom(((DataMapper) (dynargs[0])), dynargs[1]);
					break;
				}

				case 705473286: {
					this.__mapFrom(((DataMapper) (dynargs[0])), dynargs[1]);
					break;
				}

				default: {
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
			return null;
		}

		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("leagueMultiplier");
			base.__hx_getFields(baseArr);
		}

		/// <summary>
		/// Leaves the instance uninitialised by skipping the helper that the default constructor
		/// calls.
		/// </summary>
		public PaymentPageAdditionalDataDTO(EmptyObject empty) {
		}

		public PaymentPageAdditionalDataDTO() {
			PaymentPageAdditionalDataDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageAdditionalDataDTO(((PaymentPageAdditionalDataDTO) (this) ));
		}

		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageAdditionalDataDTO(PaymentPageAdditionalDataDTO __hx_this) {
		}

	}
}
