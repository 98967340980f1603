/*
 * Holds a bonus settings reply as a status code plus an untyped result payload, filled by
 * __mapFrom from already-parsed data and read either through the public fields or by name through
 * the Haxe dynamic-access overrides. The DataMapper passes the parsed object to __mapFrom. Each
 * key that is present overwrites its field, and a missing key leaves that field as it was.
 * getStatusCode gives resultCode to code that works through ITelraniaResponseDTO. The __hx_
 * overrides switch on the hash argument to reach the same two fields and four methods, and send
 * every other name on to HxObject.
 */
using haxe.lang;

namespace lorvinor.servercommunication.bonusservice.dto {
	/// <summary>
	/// Implements IMappedData so a DataMapper can fill it, and ITelraniaResponseDTO so callers can
	/// read a status without knowing the concrete reply type.
	/// </summary>
	public class BonusSettingsDto : HxObject, lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, haxe.lang.IHxObject, coma.mapper.IMappedData {
		
		/// <summary>
		/// Builds an instance without calling the static helper, which the parameterless
		/// constructor does run.
		/// </summary>
		public BonusSettingsDto(haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// The static helper below has an empty body, so a new instance starts with the C#
		/// defaults: resultCode 0 and result null.
		/// </summary>
		public BonusSettingsDto() {
			unchecked {
				#line 9 "/Applications/HaxeToolkit/haxe/std/haxe/lang/Runtime.hx"
				global::lorvinor.servercommunication.bonusservice.dto.BonusSettingsDto.__hx_ctor_pf_servercommunication_bonusservice_dto_BonusSettingsDto(this);
			}
		}
		
		
		public static void __hx_ctor_pf_servercommunication_bonusservice_dto_BonusSettingsDto(global::lorvinor.servercommunication.bonusservice.dto.BonusSettingsDto __hx_this) {
		}
		
		
		/// <summary>
		/// Server status copied from the "resultCode" key; it stays 0 on a fresh instance when the
		/// data has no such key.
		/// </summary>
		public int resultCode;
		
		/// <summary>
		/// Kept as whatever object the mapper returned for "result", with no nested mapping, so
		/// callers must inspect its shape themselves.
		/// </summary>
		public object result;
		
		/// <summary>
		/// Returns resultCode unchanged, so a reply mapped from {"resultCode": 4} reports 4.
		/// </summary>
		public virtual int getStatusCode() {
			unchecked {
				#line 11 "src/lorvinor/servercommunication/bonusservice/dto/BonusSettingsDto.hx"
				return this.resultCode;
			}
		}
		
		
		/// <summary>
		/// Returns an empty string whatever resultCode holds.
		/// </summary>
		public virtual string getErrorDescription() {
			unchecked {
				#line 12 "src/lorvinor/servercommunication/bonusservice/dto/BonusSettingsDto.hx"
				return "";
			}
		}
		
		
		/// <summary>
		/// Copies only keys that exist in the data, so mapping twice onto one instance merges the
		/// two payloads rather than resetting fields.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				#line 9 "src/lorvinor/servercommunication/bonusservice/dto/BonusSettingsDto.hx"
				// Reflect.hasField tests whether the key exists, not its value, so a present key
				// is copied even when its value is zero.
				if (global::Reflect.hasField(__data, "resultCode")) {
					#line 9 "src/lorvinor/servercommunication/bonusservice/dto/BonusSettingsDto.hx"
					// Runtime.toInt turns the number the data holds into an int before it is
					// stored.
					this.resultCode = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "resultCode"))) );
				}
				
				#line 9 "src/lorvinor/servercommunication/bonusservice/dto/BonusSettingsDto.hx"
				if (global::Reflect.hasField(__data, "result")) {
					#line 9 "src/lorvinor/servercommunication/bonusservice/dto/BonusSettingsDto.hx"
					// Stored by reference with no conversion, so a present "result": null sets the
					// field back to null.
					this.result = __context.__getField(__data, "result");
				}
				
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Numeric write path: result receives the double boxed as an object, and resultCode takes
		/// the double cast to int, which truncates toward zero (2.7 becomes 2). Unknown hashes go
		/// to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 142895325:
				{
					#line 9 "src/lorvinor/servercommunication/bonusservice/dto/BonusSettingsDto.hx"
					this.result = ((object) (value) );
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 855931050:
				{
					#line 9 "src/lorvinor/servercommunication/bonusservice/dto/BonusSettingsDto.hx"
					this.resultCode = ((int) (value) );
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				default:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
		}
            
		}
		
		
		/// <summary>
		/// Object write path: resultCode goes through Runtime.toInt. The value passed in is
		/// returned, not the converted field.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 142895325:
				{
					#line 9 "src/lorvinor/servercommunication/bonusservice/dto/BonusSettingsDto.hx"
					this.result = value;
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 855931050:
				{
					#line 9 "src/lorvinor/servercommunication/bonusservice/dto/BonusSettingsDto.hx"
					this.resultCode = global::haxe.lang.Runtime.toInt(value);
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				default:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
		}
            
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, so a later dynamic call runs
		/// against this reply. Field hashes return the current values. Anything else is resolved by
		/// HxObject.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 662047574:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 577225418:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "getErrorDescription", 577225418);
				}
				
				
				case 43295157:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "getStatusCode", 43295157);
				}
				
				
				case 142895325:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.result;
				}
				
				
				case 855931050:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.resultCode;
				}
				
				
				default:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
		}
            
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 142895325:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return global::haxe.lang.Runtime.toDouble(this.result);
				}
				
				
				case 855931050:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return global::haxe.lang.Runtime.toDouble(this.resultCode);
				}
				
				
				default:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
		}
            
		}
		
		
		/// <summary>
		/// dynargs[0] is cast to DataMapper and dynargs[1] is passed on as the data. The void
		/// methods break out of the switch, while the two getters return their values directly.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 662047574:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					break;
				}
				
				
				case 705473286:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					break;
				}
				
				
				case 577225418:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.getErrorDescription();
				}
				
				
				case 43295157:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.getStatusCode();
				}
				
				
				default:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			// Reached only by the void cases, so dynamic calls to __mapFrom or __resolveFrom
			// return null.
			return null;
		}
            
		}
		
		
		/// <summary>
		/// Appends this class's names before calling the base, so the array holds result and
		/// resultCode ahead of any inherited names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("result");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("resultCode");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			{
				#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
				base.__hx_getFields(baseArr);
			}
			
		}
		}
		
	}
}
