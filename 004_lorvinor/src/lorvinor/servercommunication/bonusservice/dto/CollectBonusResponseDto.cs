/*
 * Holds the reply to a bonus collect call: an integer status plus a typed CollectBonusResultDto
 * that __mapFrom builds from the nested "result" object. The DataMapper calls __mapFrom with
 * parsed data. resultCode is copied when its key exists. A non-null "result" value is mapped,
 * through that nested DTO's own __mapFrom, into the current result instance or into a new one.
 * getStatusCode exposes the status through the response interface, and the __hx_ overrides route
 * access by field name to the same members, passing other names to HxObject.
 */
using haxe.lang;

namespace lorvinor.servercommunication.bonusservice.dto {
	public class CollectBonusResponseDto : HxObject, lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, haxe.lang.IHxObject, coma.mapper.IMappedData {
		
		/// <summary>
		/// Builds an instance without calling the static helper.
		/// </summary>
		public CollectBonusResponseDto(haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// The helper has an empty body, so a new reply starts with resultCode 0 and result null.
		/// </summary>
		public CollectBonusResponseDto() {
			unchecked {
				#line 9 "/Applications/HaxeToolkit/haxe/std/haxe/lang/Runtime.hx"
				global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResponseDto.__hx_ctor_pf_servercommunication_bonusservice_dto_CollectBonusResponseDto(this);
			}
		}
		
		
		public static void __hx_ctor_pf_servercommunication_bonusservice_dto_CollectBonusResponseDto(global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResponseDto __hx_this) {
		}
		
		
		/// <summary>
		/// Status copied from the "resultCode" key and returned by getStatusCode.
		/// </summary>
		public int resultCode;
		
		/// <summary>
		/// Nested result object. It is null until a non-null "result" value has been mapped.
		/// </summary>
		public global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResultDto result;
		
		/// <summary>
		/// Returns resultCode as stored, so a reply mapped from {"resultCode": 2} reports 2.
		/// </summary>
		public virtual int getStatusCode() {
			unchecked {
				#line 10 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
				return this.resultCode;
			}
		}
		
		
		/// <summary>
		/// Returns an empty string whatever the status is.
		/// </summary>
		public virtual string getErrorDescription() {
			unchecked {
				#line 11 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
				return "";
			}
		}
		
		
		/// <summary>
		/// Fills this reply from parsed data. Keys that are missing leave their fields untouched,
		/// so mapping onto a reused reply keeps the earlier values for those keys.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				#line 8 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
				// Checks that the key exists. The value itself may be zero or any number that
				// Runtime.toInt can convert.
				if (global::Reflect.hasField(__data, "resultCode")) {
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
					this.resultCode = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "resultCode"))) );
				}
				
				#line 8 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
				if (global::Reflect.hasField(__data, "result")) {
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
					// Reads the nested value through the mapper's context rather than directly
					// from the data.
					object __nestedData = __context.__getField(__data, "result");
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
					// __dest starts as null and stays null when the nested value is null, so
					// "result": null clears any earlier result.
					global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResultDto __dest = default(global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResultDto);
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
					if ((__nestedData != null)) {
						#line 8 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
						// Reuses the existing result object instead of replacing it. Sub-fields
						// absent from a second payload therefore keep their earlier values.
						__dest = this.result;
						#line 8 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
						if ((__dest == null)) {
							#line 8 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
							// Creates the nested object only when none exists yet.
							__dest = new global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResultDto();
						}
						
						#line 8 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
						// The nested DTO maps itself from the sub-object with the same mapper
						// context.
						__dest.__mapFrom(__context, __nestedData);
					}
					
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
					// Written whether or not mapping happened, which is how a null "result"
					// reaches the field.
					this.result = __dest;
				}
				
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Only resultCode can be written as a number. The cast truncates toward zero, so 3.8
		/// becomes 3.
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
		/// result takes a C# cast, so a non-null value of another type throws InvalidCastException.
		/// resultCode goes through Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 142895325:
				{
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
					this.result = ((global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResultDto) (value) );
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 855931050:
				{
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusResponseDto.hx"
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
		/// Method hashes give Closures bound to this reply. Field hashes give the current values.
		/// Other hashes go to HxObject.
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
		/// Only resultCode has a numeric read. result is an object and falls to the base.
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
		/// The two mapping methods take the mapper from dynargs[0] and the data from dynargs[1],
		/// and then break to the final return. The getters return their values directly.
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
			// Dynamic calls to the void mapping methods end here and yield null.
			return null;
		}
            
		}
		
		
		/// <summary>
		/// Lists result and resultCode before the base's names.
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
