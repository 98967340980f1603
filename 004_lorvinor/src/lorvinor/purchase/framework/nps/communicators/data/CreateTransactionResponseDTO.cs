/*
 * Holds the server's reply to a create-transaction call: an integer resultCode and a nested
 * CreateTransactionResultDTO. __mapFrom fills both from a raw data object through a DataMapper.
 * The ITelraniaResponseDTO methods expose them as a status code and an error text. The __hx_*
 * overrides let the Haxe runtime read, write, list and invoke these members by hash, and pass any
 * hash they don't match on to HxObject.
 */
using coma.mapper;
using haxe.lang;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.purchase.framework.nps.communicators.data
{
	public class CreateTransactionResponseDTO : HxObject, ITelraniaResponseDTO, IHxObject, IMappedData {
		public int resultCode;
		public CreateTransactionResultDTO result;
		/// <summary>
		/// Returns resultCode unchanged; it is 0 until __mapFrom or a setter writes it.
		/// </summary>
		public virtual int getStatusCode() {
			return this.resultCode;
		}

		/// <summary>
		/// Reads status from the nested result, so result must be non-null, for example after
		/// __mapFrom has seen a non-null result value.
		/// </summary>
		public virtual string getErrorDescription() {
			return this.result.status;
		}

		/// <summary>
		/// Only keys present in __data are copied, and absent keys leave the current values. A
		/// present but null result sets result to null. A non-null one is mapped into the existing
		/// result object when there is one, so repeated mappings update that object in place
		/// instead of replacing it.
		/// </summary>
		public virtual void __mapFrom(DataMapper __context, object __data) {
			if (Reflect.hasField(__data, "resultCode")) {
				this.resultCode = (int) Runtime.toInt(__context.__getField(__data, "resultCode"));
			}
			if (Reflect.hasField(__data, "result")) {
				object __value;
				__value = __context.__getField(__data, "result");
				CreateTransactionResultDTO __item;
				__item = null;
				if (__value != null) {
					__item = this.result;
					if (__item == null) {
						__item = new CreateTransactionResultDTO();
					}
					__item.__mapFrom(__context, __value);
				}
				this.result = (__item);
			}
		}

		public virtual void __resolveFrom(DataMapper __context, object __data) {
		}

		/// <summary>
		/// Numeric write path. The double is cast to int, which truncates toward zero, so 3.9
		/// becomes 3 and -3.9 becomes -3.
		/// </summary>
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

		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 142895325: {
					this.result = (CreateTransactionResultDTO) value;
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

		/// <summary>
		/// Method cases return a Closure bound to this instance; field cases return the current
		/// value.
		/// </summary>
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
		/// __mapFrom and __resolveFrom return nothing, so those cases break to the trailing return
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

		/// <summary>
		/// Own field names are pushed first, then the base class appends its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("result");
			baseArr.push("resultCode");
			base.__hx_getFields(baseArr);
		}

		/// <summary>
		/// Skips the initialisation helper; the parameterless constructor below runs it.
		/// </summary>
		public CreateTransactionResponseDTO(EmptyObject empty) {
		}

		public CreateTransactionResponseDTO() {
			CreateTransactionResponseDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_CreateTransactionResponseDTO(((CreateTransactionResponseDTO) (this) ));
		}

		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_CreateTransactionResponseDTO(CreateTransactionResponseDTO __hx_this) {
		}

	}
}
