/*
 * Wraps the server's reply to a transaction call as an integer resultCode plus a
 * TransactionResultDTO, exposed through ITelraniaResponseDTO as a status code and an error text.
 * Data arrives through __mapFrom, which a DataMapper drives with raw data. The __hx_* overrides
 * give the Haxe runtime hash-keyed access to the same fields and methods and fall back to HxObject
 * otherwise.
 */
using coma.mapper;
using haxe.lang;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.purchase.framework.nps.communicators.data
{
	public class TransactionResponseDTO : HxObject, ITelraniaResponseDTO, IHxObject, IMappedData {
		public int resultCode;
		public TransactionResultDTO result;
		/// <summary>
		/// The status code is resultCode as mapped; a fresh instance reports 0.
		/// </summary>
		public virtual int getStatusCode() {
			return this.resultCode;
		}

		/// <summary>
		/// Dereferences result, so result must already be set to a non-null TransactionResultDTO.
		/// </summary>
		public virtual string getErrorDescription() {
			return this.result.status;
		}

		/// <summary>
		/// Keys missing from __data leave fields untouched. For result, a null value clears the
		/// field. A non-null one is mapped into the current TransactionResultDTO if there is one,
		/// else into a new one, so references held elsewhere see the update.
		/// </summary>
		public virtual void __mapFrom(DataMapper __context, object __data) {
			if (Reflect.hasField(__data, "resultCode")) {
				this.resultCode = (int) Runtime.toInt(__context.__getField(__data, "resultCode"));
			}
			if (Reflect.hasField(__data, "result")) {
				object __value;
				__value = __context.__getField(__data, "result");
				TransactionResultDTO __item;
				__item = null;
				if (__value != null) {
					__item = this.result;
					if (__item == null) {
						__item = new TransactionResultDTO();
					}
					__item.__mapFrom(__context, __value);
				}
				this.result = (__item);
			}
		}

		public virtual void __resolveFrom(DataMapper __context, object __data) {
		}

		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 855931050: {
					this.resultCode = (int) value;
					return value;
				}

				default: {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}

		/// <summary>
		/// result is cast directly, so the boxed value must be a TransactionResultDTO or null;
		/// resultCode goes through Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 142895325: {
					this.result = (TransactionResultDTO) value;
					return value;
				}

				case 855931050: {
					this.resultCode = Runtime.toInt(value);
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

				case 577225418: {
					return new Closure(this, "getErrorDescription", 577225418);
				}

				case 43295157: {
					return new Closure(this, "getStatusCode", 43295157);
				}

				case 142895325: {
					return this.result;
				}

				case 855931050: {
					return this.resultCode;
				}

				default: {
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		/// <summary>
		/// Returns resultCode widened to double, for example 200 as 200.0; other hashes go to the
		/// base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 855931050: {
					return ((double) (this.resultCode) );
				}

				default: {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}

		/// <summary>
		/// getStatusCode's int is boxed into the object return value; the mapping methods yield
		/// null.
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

				case 577225418: {
					return this.getErrorDescription();
				}

				case 43295157: {
					return this.getStatusCode();
				}

				default: {
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
			return null;
		}

		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("result");
			baseArr.push("resultCode");
			base.__hx_getFields(baseArr);
		}

		/// <summary>
		/// Skips the helper, so the instance keeps its field defaults.
		/// </summary>
		public TransactionResponseDTO(EmptyObject empty) {
		}

		public TransactionResponseDTO() {
			TransactionResponseDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_TransactionResponseDTO(((TransactionResponseDTO) (this) ));
		}

		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_TransactionResponseDTO(TransactionResponseDTO __hx_this) {
		}

	}
}
