/*
 * Holds the bonus settings reply, whose only mapped member is a DAILY_SPIN_BONUS entry typed as
 * BonusSettingsDto. The DataMapper calls __mapFrom. When that key is present with a non-null
 * value, the nested object is reused or created and then fills itself through its own __mapFrom.
 * getStatusCode and getErrorDescription return fixed values, because the reply carries no status
 * of its own. The __hx_ overrides expose the field and the four methods by name and hand the rest
 * to HxObject.
 */
using haxe.lang;

namespace lorvinor.servercommunication.bonusservice.dto {
	public class GetBonusSettingsResponseDto : HxObject, lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, haxe.lang.IHxObject, coma.mapper.IMappedData {
		
		/// <summary>
		/// Builds an instance without calling the static helper.
		/// </summary>
		public GetBonusSettingsResponseDto(haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// The helper has an empty body, so DAILY_SPIN_BONUS starts as null.
		/// </summary>
		public GetBonusSettingsResponseDto() {
			unchecked {
				#line 9 "/Applications/HaxeToolkit/haxe/std/haxe/lang/Runtime.hx"
				global::lorvinor.servercommunication.bonusservice.dto.GetBonusSettingsResponseDto.__hx_ctor_pf_servercommunication_bonusservice_dto_GetBonusSettingsResponseDto(this);
			}
		}
		
		
		public static void __hx_ctor_pf_servercommunication_bonusservice_dto_GetBonusSettingsResponseDto(global::lorvinor.servercommunication.bonusservice.dto.GetBonusSettingsResponseDto __hx_this) {
		}
		
		
		/// <summary>
		/// Settings mapped from the "DAILY_SPIN_BONUS" key. The field is null until that key has
		/// been mapped with a non-null value.
		/// </summary>
		public global::lorvinor.servercommunication.bonusservice.dto.BonusSettingsDto DAILY_SPIN_BONUS;
		
		/// <summary>
		/// Returns 0 whatever the data holds, since this reply has no resultCode field to report.
		/// </summary>
		public virtual int getStatusCode() {
			unchecked {
				#line 10 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsResponseDto.hx"
				return 0;
			}
		}
		
		
		/// <summary>
		/// Returns an empty string for every reply.
		/// </summary>
		public virtual string getErrorDescription() {
			unchecked {
				#line 11 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsResponseDto.hx"
				return "";
			}
		}
		
		
		/// <summary>
		/// Maps only the DAILY_SPIN_BONUS key. Other keys in the data are not read.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				#line 8 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsResponseDto.hx"
				// A missing key leaves the current value, which may come from an earlier mapping.
				if (global::Reflect.hasField(__data, "DAILY_SPIN_BONUS")) {
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsResponseDto.hx"
					// Fetched through the mapper context so the nested value is read the same way
					// as the other keys.
					object __nestedData = __context.__getField(__data, "DAILY_SPIN_BONUS");
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsResponseDto.hx"
					// Starts as null. A present but null value therefore ends up clearing the
					// field.
					global::lorvinor.servercommunication.bonusservice.dto.BonusSettingsDto __dest = default(global::lorvinor.servercommunication.bonusservice.dto.BonusSettingsDto);
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsResponseDto.hx"
					if ((__nestedData != null)) {
						#line 8 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsResponseDto.hx"
						// Reuses the existing settings object, so a second mapping merges into it
						// instead of replacing it.
						__dest = this.DAILY_SPIN_BONUS;
						#line 8 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsResponseDto.hx"
						if ((__dest == null)) {
							#line 8 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsResponseDto.hx"
							// Created only when there is no earlier settings object.
							__dest = new global::lorvinor.servercommunication.bonusservice.dto.BonusSettingsDto();
						}
						
						#line 8 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsResponseDto.hx"
						// The nested settings object copies its own resultCode and result from the
						// sub-object.
						__dest.__mapFrom(__context, __nestedData);
					}
					
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsResponseDto.hx"
					// Assigned even when __dest is still null.
					this.DAILY_SPIN_BONUS = __dest;
				}
				
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// The value takes a C# cast to BonusSettingsDto, so a non-null value of another type
		/// throws InvalidCastException. There is no numeric write override, because the only field
		/// is an object.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 312916744:
				{
					#line 8 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsResponseDto.hx"
					this.DAILY_SPIN_BONUS = ((global::lorvinor.servercommunication.bonusservice.dto.BonusSettingsDto) (value) );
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
		/// Method hashes return Closures bound to this reply, the field hash returns the nested
		/// object, and other hashes go to HxObject.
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
				
				
				case 312916744:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.DAILY_SPIN_BONUS;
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
		/// __mapFrom and __resolveFrom receive the mapper as dynargs[0] and the data as dynargs[1],
		/// and then break out of the switch. The getters return their fixed values directly.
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
			// Reached by the two void cases, so dynamic calls to them return null.
			return null;
		}
            
		}
		
		
		/// <summary>
		/// Adds DAILY_SPIN_BONUS before the base's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("DAILY_SPIN_BONUS");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			{
				#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
				base.__hx_getFields(baseArr);
			}
			
		}
		}
		
	}
}
