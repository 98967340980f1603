/*
 * Holds the reply to a spin-and-collect bonus call, with the same shape as
 * CollectBonusResponseDto: an integer status plus a nested CollectBonusResultDto. __mapFrom copies
 * "resultCode" when present. For a non-null "result" it reuses or creates the nested DTO and lets
 * that DTO map itself. getStatusCode reports the copied status through ITelraniaResponseDTO. The
 * __hx_ overrides let code working by name reach the same fields and methods, and fall back to
 * HxObject for everything else.
 */
using haxe.lang;

namespace lorvinor.servercommunication.bonusservice.dto {
	public class SpinAndCollectBonusResponseDto : HxObject, lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, haxe.lang.IHxObject, coma.mapper.IMappedData {
		
		/// <summary>
		/// Builds an instance without calling the static helper.
		/// </summary>
		public SpinAndCollectBonusResponseDto(haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// The helper has an empty body, so resultCode starts at 0 and result at null.
		/// </summary>
		public SpinAndCollectBonusResponseDto() {
			unchecked {
				#line 9 "/Applications/HaxeToolkit/haxe/std/haxe/lang/Runtime.hx"
				global::lorvinor.servercommunication.bonusservice.dto.SpinAndCollectBonusResponseDto.__hx_ctor_pf_servercommunication_bonusservice_dto_SpinAndCollectBonusResponseDto(this);
			}
		}
		
		
		public static void __hx_ctor_pf_servercommunication_bonusservice_dto_SpinAndCollectBonusResponseDto(global::lorvinor.servercommunication.bonusservice.dto.SpinAndCollectBonusResponseDto __hx_this) {
		}
		
		
		/// <summary>
		/// Server status from the "resultCode" key. It keeps its last value when a later payload
		/// lacks the key.
		/// </summary>
		public int resultCode;
		
		/// <summary>
		/// Collect result mapped from the "result" key. It is null if that key has not been mapped
		/// or was null.
		/// </summary>
		public global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResultDto result;
		
		/// <summary>
		/// Returns the stored status, for example 5 after mapping {"resultCode": 5}.
		/// </summary>
		public virtual int getStatusCode() {
			unchecked {
				#line 10 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
				return this.resultCode;
			}
		}
		
		
		/// <summary>
		/// Returns an empty string regardless of the status.
		/// </summary>
		public virtual string getErrorDescription() {
			unchecked {
				#line 11 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
				return "";
			}
		}
		
		
		/// <summary>
		/// Copies what the data contains onto this reply, leaving fields for missing keys
		/// untouched.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				#line 8 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
				// Presence check only: a key with value 0 still overwrites an earlier non-zero
				// status.
				if (global::Reflect.hasField(__data, "resultCode")) {
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
					// Runtime.toInt turns the number in the data into an int.
					this.resultCode = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "resultCode"))) );
				}
				
				#line 8 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
				if (global::Reflect.hasField(__data, "result")) {
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
					// The nested value is read through the mapper context.
					object __nestedData = __context.__getField(__data, "result");
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
					// Defaults to null, so a "result" key with a null value clears the field
					// below.
					global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResultDto __dest = default(global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResultDto);
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
					if ((__nestedData != null)) {
						#line 8 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
						// Maps into the existing result object when there is one, keeping its
						// sub-fields that the new payload omits.
						__dest = this.result;
						#line 8 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
						if ((__dest == null)) {
							#line 8 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
							// A new result object is made only when the reply has none yet.
							__dest = new global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResultDto();
						}
						
						#line 8 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
						// Recursion into the nested DTO, which reads its own keys from the
						// sub-object.
						__dest.__mapFrom(__context, __nestedData);
					}
					
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
					// Assigned in both the null and non-null cases.
					this.result = __dest;
				}
				
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Numeric writes reach only resultCode, cast from double to int with truncation (7.5
		/// becomes 7).
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 855931050:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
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
		/// result is cast to CollectBonusResultDto, which throws InvalidCastException for a
		/// non-null value of another type. resultCode is converted with Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 142895325:
				{
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
					this.result = ((global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResultDto) (value) );
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 855931050:
				{
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/SpinAndCollectBonusResponseDto.hx"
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
		/// Method hashes return Closures on this reply, field hashes return the stored values, and
		/// other hashes go to HxObject.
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
		
		
		/// <summary>
		/// A numeric read is defined only for resultCode. result falls to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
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
		/// The mapping methods take the DataMapper from dynargs[0] and the data from dynargs[1],
		/// then break to the null return. The status and error getters return their results
		/// directly.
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
			// Returned after either void mapping call.
			return null;
		}
            
		}
		
		
		/// <summary>
		/// Lists result and resultCode before inherited names.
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
