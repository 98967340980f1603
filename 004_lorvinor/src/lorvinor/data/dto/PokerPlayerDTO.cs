/*
 * Maps a poker player's profile from raw data: names, a double Id, an external id, an image URL,
 * an integer Division and a nested AuthInfoDTO stored in AuthData. __mapFrom copies each key when
 * present and delegates the Auth entry to AuthInfoDTO.__mapFrom, reusing an existing AuthData
 * instance. get_LastName derives a last name from DisplayName on demand. The Haxe runtime can read
 * that value as a LastName field through __hx_getField, which also lists it in __hx_getFields,
 * though no setter handles it.
 */
using System;

namespace lorvinor.data.dto {
	using global::System;
	
	[global::haxe.lang.GenericInterface(typeof(coma.mapper.IMappedData))]
	[global::haxe.lang.Usings(new System.Type[]{typeof(coma.mapper.IMappedData)})]
	public class PokerPlayerDTO : global::haxe.lang.HxObject, coma.mapper.IMappedData {
		public PokerPlayerDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public PokerPlayerDTO() {
			global::lorvinor.data.dto.PokerPlayerDTO.__hx_ctor_pf_data_dto_PokerPlayerDTO(this);
		}
		
		// Sets Id to 0 explicitly; the EmptyObject constructor skips this step, leaving Id at the
		// double default, which is also 0.
		public static void __hx_ctor_pf_data_dto_PokerPlayerDTO(global::lorvinor.data.dto.PokerPlayerDTO __hx_this) {
			__hx_this.Id = ((double) (0) );
		}
		
		
		// A plain accessor that returns the AuthData reference itself, which may be null before
		// any Auth entry has been mapped.
		public virtual global::lorvinor.data.dto.AuthInfoDTO getAuthData() {
			return this.AuthData;
		}
		
		
		// Splits DisplayName on single spaces, drops the first piece and rejoins the rest. Ann
		// Marie Lee gives Marie Lee, and a one-word name gives an empty string. A double space, as
		// in Ann  Lee, leaves an empty piece, so the result is a space followed by Lee.
		public virtual string get_LastName() {
			global::Array<object> tmpArray = global::haxe.lang.StringExt.split(this.DisplayName, " ");
			tmpArray.shift();
			return tmpArray.join(" ");
		}
		
		
		// Source of the derived last name; FirstName is stored separately and is not used by
		// get_LastName.
		public string DisplayName;
		
		public string FirstName;
		
		public double Id;
		
		public string ExternalUserId;
		
		public string ImageUrl;
		
		public int Division;
		
		public global::lorvinor.data.dto.AuthInfoDTO AuthData;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "DisplayName")) {
				this.DisplayName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "DisplayName"));
			}
			
			if (global::Reflect.hasField(__data, "FirstName")) {
				this.FirstName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "FirstName"));
			}
			
			if (global::Reflect.hasField(__data, "Id")) {
				this.Id = ((double) (global::haxe.lang.Runtime.toDouble(((object) (__context.__getField(__data, "Id")) ))) );
			}
			
			if (global::Reflect.hasField(__data, "ExternalUserId")) {
				this.ExternalUserId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "ExternalUserId"));
			}
			
			if (global::Reflect.hasField(__data, "ImageUrl")) {
				this.ImageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "ImageUrl"));
			}
			
			if (global::Reflect.hasField(__data, "Division")) {
				this.Division = ((int) (global::haxe.lang.Runtime.toInt(((object) (__context.__getField(__data, "Division")) ))) );
			}
			
			// An Auth key holding null sets AuthData to null, while an object value is mapped into
			// the existing AuthData or into a newly created one.
			if (global::Reflect.hasField(__data, "Auth")) {
				global::lorvinor.data.dto.AuthInfoDTO cur = ((global::lorvinor.data.dto.AuthInfoDTO) (default(global::lorvinor.data.dto.AuthInfoDTO)) );
				if (( ((object) (__context.__getField(__data, "Auth")) ) != null )) {
					cur = this.AuthData;
					if (( cur == default(global::lorvinor.data.dto.AuthInfoDTO) )) {
						cur = new global::lorvinor.data.dto.AuthInfoDTO();
					}
					
					cur.__mapFrom(__context, ((object) (__context.__getField(__data, "Auth")) ));
				}
				
				this.AuthData = cur;
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		// Double write path for Id and Division; Division is cast to int, so 2.5 is stored as 2.
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 16379:
					{
						this.Id = @value;
						return @value;
					}
					
					
					case 792140109:
					{
						this.Division = ((int) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		// AuthData is cast directly and throws if the value is not an AuthInfoDTO; the other cases
		// convert through Runtime helpers. There is no case for LastName, so a write to it reaches
		// the base class.
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2003628498:
					{
						this.AuthData = ((global::lorvinor.data.dto.AuthInfoDTO) (@value) );
						return @value;
					}
					
					
					case 792140109:
					{
						this.Division = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 1575832308:
					{
						this.ImageUrl = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 1073991633:
					{
						this.ExternalUserId = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 16379:
					{
						this.Id = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 564186747:
					{
						this.FirstName = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 354724237:
					{
						this.DisplayName = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2003628498:
					{
						return this.AuthData;
					}
					
					
					case 792140109:
					{
						return this.Division;
					}
					
					
					case 1575832308:
					{
						return this.ImageUrl;
					}
					
					
					case 1073991633:
					{
						return this.ExternalUserId;
					}
					
					
					case 16379:
					{
						return this.Id;
					}
					
					
					// Reading LastName calls get_LastName each time, so the result always reflects
					// the current DisplayName.
					case 905594849:
					{
						return this.get_LastName();
					}
					
					
					case 564186747:
					{
						return this.FirstName;
					}
					
					
					case 354724237:
					{
						return this.DisplayName;
					}
					
					
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					// Distinct from the LastName case above: this hash returns the getter itself
					// as a closure rather than its result.
					case 1796471786:
					{
						return new global::haxe.lang.Closure(this, "get_LastName", 1796471786);
					}
					
					
					case 1135540328:
					{
						return new global::haxe.lang.Closure(this, "getAuthData", 1135540328);
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 16379:
					{
						return this.Id;
					}
					
					
					case 792140109:
					{
						return ((double) (this.Division) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		// Unlike the void mapping methods, get_LastName and getAuthData return their values
		// directly from the switch.
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 705473286:
					{
						this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					case 1796471786:
					{
						return this.get_LastName();
					}
					
					
					case 662047574:
					{
						this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					case 1135540328:
					{
						return this.getAuthData();
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			#pragma warning disable 0162
			return default(object);
			#pragma warning restore 0162
		}
		
		
		// Includes LastName among the fields even though it is derived and has no storage.
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("AuthData");
			baseArr.push("Division");
			baseArr.push("ImageUrl");
			baseArr.push("ExternalUserId");
			baseArr.push("Id");
			baseArr.push("LastName");
			baseArr.push("FirstName");
			baseArr.push("DisplayName");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
