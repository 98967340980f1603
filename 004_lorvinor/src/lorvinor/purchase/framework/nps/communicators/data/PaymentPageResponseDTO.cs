/*
 * Wraps the reply to a payment page request as an integer resultCode plus a PaymentPageResultDTO
 * result. It implements ITelraniaResponseDTO through two methods: getStatusCode returns resultCode
 * as it is, and getErrorDescription turns known codes into fixed English messages. __mapFrom fills
 * the code and the nested result from source data. The __hx_ overrides expose the fields and all
 * four methods to the haxe runtime by hash.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.purchase.framework.nps.communicators.data {
	public class PaymentPageResponseDTO : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, global::coma.mapper.IMappedData {
		
		public PaymentPageResponseDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public PaymentPageResponseDTO() {
			lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageResponseDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageResponseDTO(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO __hx_this) {
		}
		
		
		public int resultCode;
		
		public global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResultDTO result;
		
		public virtual int getStatusCode() {
			return this.resultCode;
		}
		
		
		/// <summary>
		/// Maps 0, 1 and -11 to their own messages and every other code, e.g. 5 or -1, to "Unknown
		/// error"; the text depends only on the current resultCode.
		/// </summary>
		public virtual string getErrorDescription() {
			{
				int _g = this.resultCode;
				switch (_g) {
					case 0:
					{
						return "Success";
					}
					
					
					case 1:
					{
						return "Payment page hash has not changed for user";
					}
					
					
					case -11:
					{
						return "Invalid session";
					}
					
					
					default:
					{
						return "Unknown error";
					}
					
				}
				
			}
			
		}
		
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "resultCode")) {
				// resultCode is converted with Runtime.toInt before the int cast.
				this.resultCode = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "resultCode"))) );
			}
			
			if (global::Reflect.hasField(__data, "result")) {
				global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResultDTO value = default(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResultDTO);
				// A present, non-null result is mapped into the PaymentPageResultDTO already held,
				// or into a new one if none is held; a present null result clears the field.
				if (( __context.__getField(__data, "result") != null )) {
					value = this.result;
					if (( value == null )) {
						value = new global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResultDTO();
					}
					
					value.__mapFrom(__context, __context.__getField(__data, "result"));
				}
				
				this.result = value;
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 855931050:
				{
					// Numeric writes truncate toward zero through the int cast, e.g. -11.7 stores
					// -11.
					this.resultCode = ((int) (value) );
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
				case 142895325:
				{
					this.result = ((global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResultDTO) (value) );
					return value;
				}
				
				
				case 855931050:
				{
					this.resultCode = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
				case 43295157:
				{
					// getStatusCode and getErrorDescription come back as closures bound to this
					// instance.
					return new global::haxe.lang.Closure(this, "getStatusCode", 43295157);
				}
				
				
				case 142895325:
				{
					return this.result;
				}
				
				
				case 577225418:
				{
					return new global::haxe.lang.Closure(this, "getErrorDescription", 577225418);
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 855931050:
				{
					return this.resultCode;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 855931050:
				{
					return this.resultCode;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 43295157:
				{
					// Methods that return a value pass it straight back, so resultCode is returned
					// boxed as an object.
					return this.getStatusCode();
				}
				
				
				case 577225418:
				{
					return this.getErrorDescription();
				}
				
				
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
			
			// Reached only after one of the two void mapping methods, which give no result.
			return null;
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("result");
			baseArr.push("resultCode");
			base.__hx_getFields(baseArr);
		}
		
	}
}
