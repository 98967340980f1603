/*
 * Builds the request for bonus settings, turning a list of bonus type names into one
 * comma-separated string on top of the session request base. The constructor runs the base helper
 * first and then joins the list into bonusTypes. The overrides expose that string by name for
 * reading and writing.
 */
using haxe.lang;

namespace lorvinor.servercommunication.bonusservice.dto {
	public class GetBonusSettingsRequestDto : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO {
		
		/// <summary>
		/// Builds an instance without running the helper, so bonusTypes stays null.
		/// </summary>
		public GetBonusSettingsRequestDto(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The base receives EmptyObject.EMPTY, and the session base is set up by the helper call
		/// in the static method below.
		/// </summary>
		public GetBonusSettingsRequestDto(global::Array<object> bonusTypes) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 8 "/Applications/HaxeToolkit/haxe/std/haxe/lang/Runtime.hx"
				global::lorvinor.servercommunication.bonusservice.dto.GetBonusSettingsRequestDto.__hx_ctor_pf_servercommunication_bonusservice_dto_GetBonusSettingsRequestDto(this, bonusTypes);
			}
		}
		
		
		public static void __hx_ctor_pf_servercommunication_bonusservice_dto_GetBonusSettingsRequestDto(global::lorvinor.servercommunication.bonusservice.dto.GetBonusSettingsRequestDto __hx_this, global::Array<object> bonusTypes) {
			unchecked {
				global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
				#line 10 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsRequestDto.hx"
				// Joins the elements with commas and no spaces: ["A", "B"] gives "A,B", one
				// element gives just that element, and an empty list gives "". A null list throws
				// NullReferenceException, because join is called on it.
				__hx_this.bonusTypes = bonusTypes.join(",");
			}
		}
		
		
		/// <summary>
		/// Holds the joined type list, not the original array.
		/// </summary>
		public string bonusTypes;
		
		/// <summary>
		/// Writes by name pass through Runtime.toString. There is no numeric write override, so
		/// numeric writes go to the base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 1361975642:
				{
					#line 10 "src/lorvinor/servercommunication/bonusservice/dto/GetBonusSettingsRequestDto.hx"
					this.bonusTypes = global::haxe.lang.Runtime.toString(value);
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
		/// Returns the joined string for its hash and defers every other hash.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 1361975642:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.bonusTypes;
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
		/// Adds bonusTypes ahead of the base's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("bonusTypes");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			{
				#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
				base.__hx_getFields(baseArr);
			}
			
		}
		}
		
	}
}
