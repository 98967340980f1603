/*
 * Holds the parsed reply of the multiplier service: a multiplier string, a numeric value and an
 * expiry timestamp, plus a status code and error text. __mapFrom receives a DataMapper context and
 * the raw reply, and copies the three payload keys only when they are present. It then calls
 * __mapParseError, which resets and refills code and error through updateStatusCode and
 * updateErrorDescription. getStatusCode and getErrorDescription read those two fields back, and
 * the remaining overrides expose fields and methods to dynamic access by hash.
 */
namespace lorvinor.socialcenter.communication.giftsmultiplier {
	public class GiftsMultipliersServiceResponseDTO : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, global::coma.mapper.IMappedData {
		/// <summary>
		/// Leaves code at 0 and error at null, unlike the other constructor, which sets error to
		/// empty text.
		/// </summary>
		public GiftsMultipliersServiceResponseDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public GiftsMultipliersServiceResponseDTO() {
			global::lorvinor.socialcenter.communication.giftsmultiplier.GiftsMultipliersServiceResponseDTO.__hx_ctor_pf_socialcenter_communication_giftsmultiplier_GiftsMultipliersServiceResponseDTO(this);
		}
		
		
		/// <summary>
		/// Starts error as empty text and code as 0; multiplier stays null, and value and expireTs
		/// stay 0, until a reply is mapped.
		/// </summary>
		public static void __hx_ctor_pf_socialcenter_communication_giftsmultiplier_GiftsMultipliersServiceResponseDTO(global::lorvinor.socialcenter.communication.giftsmultiplier.GiftsMultipliersServiceResponseDTO __hx_this) {
			__hx_this.error = "";
			__hx_this.code = 0;
		}
		
		
		/// <summary>
		/// Filled from the reply's "code" key, else from "resultCode", else set to 0.
		/// </summary>
		public int code;
		
		public string error;
		
		public string multiplier;
		
		public double value;
		
		public double expireTs;
		
		public virtual int getStatusCode() {
			return this.code;
		}
		
		
		public virtual string getErrorDescription() {
			return this.error;
		}
		
		
		/// <summary>
		/// Runs both updates in this order, and each one resets its field first. A reply with none
		/// of the four keys therefore ends with code 0 and error empty, even if earlier values were
		/// set.
		/// </summary>
		public virtual void __mapParseError(global::coma.mapper.DataMapper __context, object __data) {
			this.updateStatusCode(__data);
			this.updateErrorDescription(__data);
		}
		
		
		/// <summary>
		/// Prefers "code" over "resultCode". For example, {"code": 7, "resultCode": 9} gives 7,
		/// {"resultCode": 9} gives 9, and a reply with neither gives 0. Runtime.toInt converts the
		/// raw value.
		/// </summary>
		public virtual void updateStatusCode(object data) {
			this.code = 0;
			if (global::Reflect.hasField(data, "code")) {
				this.code = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "code", 1103409453, false));
			}
			else if (global::Reflect.hasField(data, "resultCode")) {
				this.code = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "resultCode", 855931050, false));
			}
			
		}
		
		
		/// <summary>
		/// Same precedence as updateStatusCode: "message" wins over "result", and a reply with
		/// neither leaves the text empty rather than null.
		/// </summary>
		public virtual void updateErrorDescription(object data) {
			this.error = "";
			if (global::Reflect.hasField(data, "message")) {
				this.error = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data, "message", 437335495, false));
			}
			else if (global::Reflect.hasField(data, "result")) {
				this.error = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data, "result", 142895325, false));
			}
			
		}
		
		
		/// <summary>
		/// A payload key missing from the reply leaves its field unchanged, so a reused instance
		/// keeps earlier values for it. Status and error, in contrast, are recomputed on every call
		/// by __mapParseError. Payload values are read through the context's __getField, while the
		/// status keys are read directly with Runtime.getField.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "multiplier")) {
				this.multiplier = global::haxe.lang.Runtime.toString(__context.__getField(__data, "multiplier"));
			}
			
			if (global::Reflect.hasField(__data, "value")) {
				this.value = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "value"))) );
			}
			
			if (global::Reflect.hasField(__data, "expireTs")) {
				this.expireTs = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "expireTs"))) );
			}
			
			this.__mapParseError(__context, __data);
		}
		
		
		/// <summary>
		/// Empty, so nothing more happens after __mapFrom for this type.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Numeric setter for the three number fields. code takes the double cast to int, which
		/// drops the fraction toward zero: 2.9 gives 2 and -2.9 gives -2. The original double is
		/// returned.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties = true) {
			switch (hash) {
				case 396968766:
				{
					this.expireTs = ((double) (value) );
					return value;
				}
				
				
				case 834174833:
				{
					this.value = ((double) (value) );
					return value;
				}
				
				
				case 1103409453:
				{
					this.code = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties = true) {
			switch (hash) {
				case 396968766:
				{
					this.expireTs = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 834174833:
				{
					this.value = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 18409345:
				{
					this.multiplier = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1932118984:
				{
					this.error = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1103409453:
				{
					this.code = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return Closures bound to this instance, field hashes return the current
		/// value boxed, and anything else goes to the base.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors = true, bool isCheck = false, bool handleProperties = true) {
			switch (hash) {
				case 662047574:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "__resolveFrom", 662047574)) );
				}
				
				
				case 705473286:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "__mapFrom", 705473286)) );
				}
				
				
				case 1572871741:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "updateErrorDescription", 1572871741)) );
				}
				
				
				case 1879971048:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "updateStatusCode", 1879971048)) );
				}
				
				
				case 423310641:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "__mapParseError", 423310641)) );
				}
				
				
				case 577225418:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getErrorDescription", 577225418)) );
				}
				
				
				case 43295157:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getStatusCode", 43295157)) );
				}
				
				
				case 396968766:
				{
					return this.expireTs;
				}
				
				
				case 834174833:
				{
					return this.value;
				}
				
				
				case 18409345:
				{
					return this.multiplier;
				}
				
				
				case 1932118984:
				{
					return this.error;
				}
				
				
				case 1103409453:
				{
					return this.code;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric getter; code is widened to double, so 7 comes back as 7.0. The string fields are
		/// left to the base.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors = true, bool handleProperties = true) {
			switch (hash) {
				case 396968766:
				{
					return this.expireTs;
				}
				
				
				case 834174833:
				{
					return this.value;
				}
				
				
				case 1103409453:
				{
					return ((double) (this.code) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The five void methods break out of the switch and end at the null return below; only
		/// getErrorDescription and getStatusCode return a result.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 662047574:
				{
					this.__resolveFrom(( (global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(( (global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 1572871741:
				{
					this.updateErrorDescription(dynargs[0]);
					break;
				}
				
				
				case 1879971048:
				{
					this.updateStatusCode(dynargs[0]);
					break;
				}
				
				
				case 423310641:
				{
					this.__mapParseError(( (global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 577225418:
				{
					return this.getErrorDescription();
				}
				
				
				case 43295157:
				{
					return this.getStatusCode();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			// Reached only after one of the void methods has run.
			return default(object);
		}
		
		
		/// <summary>
		/// Own field names are pushed in reverse declaration order, then the base class appends its
		/// own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("expireTs");
			baseArr.push("value");
			baseArr.push("multiplier");
			baseArr.push("error");
			baseArr.push("code");
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
