/*
 * Builds the request that collects one bonus, carrying a bonus id and a bonus type on top of the
 * session request base it extends. The public constructor runs the base session setup and then
 * stores the two values. The dynamic-access overrides let code that works by field name read or
 * write bonusId and bonusType, and hand every other name to the base class.
 */
using haxe.lang;

namespace lorvinor.servercommunication.bonusservice.dto {
	public class CollectBonusRequestDto : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO {
		
		/// <summary>
		/// Builds an instance without calling the static helper, so neither the base session setup
		/// nor the two fields are set.
		/// </summary>
		public CollectBonusRequestDto(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The base receives EmptyObject.EMPTY. The session base is then set up through the
		/// explicit helper call in the static method below, not through this base constructor call.
		/// </summary>
		public CollectBonusRequestDto(int bonusId, string bonusType) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 8 "/Applications/HaxeToolkit/haxe/std/haxe/lang/Runtime.hx"
				global::lorvinor.servercommunication.bonusservice.dto.CollectBonusRequestDto.__hx_ctor_pf_servercommunication_bonusservice_dto_CollectBonusRequestDto(this, bonusId, bonusType);
			}
		}
		
		
		public static void __hx_ctor_pf_servercommunication_bonusservice_dto_CollectBonusRequestDto(global::lorvinor.servercommunication.bonusservice.dto.CollectBonusRequestDto __hx_this, int bonusId, string bonusType) {
			unchecked {
				// Base session setup runs first, then the two fields are assigned.
				global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
				#line 10 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusRequestDto.hx"
				__hx_this.bonusId = bonusId;
				#line 11 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusRequestDto.hx"
				__hx_this.bonusType = bonusType;
			}
		}
		
		
		/// <summary>
		/// Bonus identifier as passed to the constructor. It is 0 on an instance built through the
		/// EmptyObject constructor.
		/// </summary>
		public int bonusId;
		
		/// <summary>
		/// Bonus type string as passed. A null argument leaves it null.
		/// </summary>
		public string bonusType;
		
		/// <summary>
		/// Only bonusId is numeric, so only it is handled here. The double is cast to int,
		/// truncating toward zero (5.9 becomes 5).
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 1888865370:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.bonusId = ((int) (value) );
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
		/// bonusType is converted with Runtime.toString and bonusId with Runtime.toInt. Other
		/// hashes, including the base's own fields, go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 574275833:
				{
					#line 11 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusRequestDto.hx"
					this.bonusType = global::haxe.lang.Runtime.toString(value);
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 1888865370:
				{
					#line 10 "src/lorvinor/servercommunication/bonusservice/dto/CollectBonusRequestDto.hx"
					this.bonusId = global::haxe.lang.Runtime.toInt(value);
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
		/// Returns the stored values for the two fields and defers every other hash to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 574275833:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.bonusType;
				}
				
				
				case 1888865370:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.bonusId;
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
		/// Only bonusId has a numeric read. A numeric read of bonusType falls to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 1888865370:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return global::haxe.lang.Runtime.toDouble(this.bonusId);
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
		/// Puts bonusType and bonusId ahead of the base's names in the array.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("bonusType");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("bonusId");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			{
				#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
				base.__hx_getFields(baseArr);
			}
			
		}
		}
		
	}
}
