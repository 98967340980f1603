/*
 * Carries one poker action: an integer Action code, a double Amount, the double PokerPlayerId of
 * the acting player, an integer RoundStatus and the PlayerName. A DataMapper fills it through
 * __mapFrom from a raw object whose keys equal the field names, converting each value to the
 * field's type. For the Haxe runtime, the numeric fields get both a boxed and a double read/write
 * path, while PlayerName, being a string, appears only on the boxed paths. __resolveFrom is empty,
 * and the mapping methods can also be fetched as closures or invoked by hash.
 */
using System;

namespace lorvinor.data.dto {
	using global::System;
	
	[global::haxe.lang.GenericInterface(typeof(coma.mapper.IMappedData))]
	[global::haxe.lang.Usings(new System.Type[]{typeof(coma.mapper.IMappedData)})]
	public class PokerActionDTO : global::haxe.lang.HxObject, coma.mapper.IMappedData {
		public PokerActionDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public PokerActionDTO() {
			global::lorvinor.data.dto.PokerActionDTO.__hx_ctor_pf_data_dto_PokerActionDTO(this);
		}
		
		public static void __hx_ctor_pf_data_dto_PokerActionDTO(global::lorvinor.data.dto.PokerActionDTO __hx_this) {
		}
		
		
		// The int fields Action and RoundStatus are filled with Runtime.toInt, whereas Amount and
		// PokerPlayerId keep any fractional part as doubles.
		public int Action;
		
		public double Amount;
		
		// Held as a double, which represents whole ids exactly up to 2^53.
		public double PokerPlayerId;
		
		public int RoundStatus;
		
		public string PlayerName;
		
		// Copies each of the five keys independently and only when present, so a partial object
		// such as one with just Amount updates that field and leaves the other four as they were.
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "Action")) {
				this.Action = ((int) (global::haxe.lang.Runtime.toInt(((object) (__context.__getField(__data, "Action")) ))) );
			}
			
			if (global::Reflect.hasField(__data, "Amount")) {
				this.Amount = global::haxe.lang.Runtime.toDouble(((object) (__context.__getField(__data, "Amount")) ));
			}
			
			if (global::Reflect.hasField(__data, "PokerPlayerId")) {
				this.PokerPlayerId = global::haxe.lang.Runtime.toDouble(((object) (__context.__getField(__data, "PokerPlayerId")) ));
			}
			
			if (global::Reflect.hasField(__data, "RoundStatus")) {
				this.RoundStatus = ((int) (global::haxe.lang.Runtime.toInt(((object) (__context.__getField(__data, "RoundStatus")) ))) );
			}
			
			if (global::Reflect.hasField(__data, "PlayerName")) {
				this.PlayerName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "PlayerName"));
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		// Double write path: Amount and PokerPlayerId are stored as given, while Action and
		// RoundStatus are cast to int, so 4.0 becomes 4 and 4.7 is truncated to 4.
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 160925176:
					{
						this.Amount = @value;
						return @value;
					}
					
					
					case 1255845846:
					{
						this.Action = ((int) (@value) );
						return @value;
					}
					
					
					case 436593557:
					{
						this.PokerPlayerId = @value;
						return @value;
					}
					
					
					case 477960704:
					{
						this.RoundStatus = ((int) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 160925176:
					{
						this.Amount = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1255845846:
					{
						this.Action = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 577917548:
					{
						this.PlayerName = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 436593557:
					{
						this.PokerPlayerId = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 477960704:
					{
						this.RoundStatus = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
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
					case 577917548:
					{
						return this.PlayerName;
					}
					
					
					case 477960704:
					{
						return this.RoundStatus;
					}
					
					
					case 436593557:
					{
						return this.PokerPlayerId;
					}
					
					
					case 160925176:
					{
						return this.Amount;
					}
					
					
					case 1255845846:
					{
						return this.Action;
					}
					
					
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		// Returns the two int fields widened to double; a PlayerName hash is not matched and goes
		// to the base class.
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 160925176:
					{
						return this.Amount;
					}
					
					
					case 1255845846:
					{
						return ((double) (this.Action) );
					}
					
					
					case 436593557:
					{
						return this.PokerPlayerId;
					}
					
					
					case 477960704:
					{
						return ((double) (this.RoundStatus) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		// The void mapping methods break out, so the method ends with a null result; other hashes
		// are delegated.
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 705473286:
					{
						this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					case 662047574:
					{
						this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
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
		
		
		// Lists the five fields, last declared first, before the base class adds its own.
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("PlayerName");
			baseArr.push("RoundStatus");
			baseArr.push("PokerPlayerId");
			baseArr.push("Amount");
			baseArr.push("Action");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
