/*
 * Maps a game message record from raw data, renaming keys on the way: Timestamp, Type, Message,
 * PlayerId, Score and GameMode land in timestamp, type, content, playerId, playerScore and
 * gameMode. The Message entry is rebuilt element by element into a new int Array, while the other
 * entries are converted one value at a time. The Haxe runtime reaches the fields by their own
 * lowercase names through the hash-keyed overrides, with a double path for timestamp, type and
 * playerScore. It can also fetch or invoke the two mapping methods.
 */
using System;

namespace lorvinor.data.dto {
	using global::System;
	
	[global::haxe.lang.GenericInterface(typeof(coma.mapper.IMappedData))]
	[global::haxe.lang.Usings(new System.Type[]{typeof(coma.mapper.IMappedData)})]
	public class PokerGameMessageDTO : global::haxe.lang.HxObject, coma.mapper.IMappedData {
		public PokerGameMessageDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public PokerGameMessageDTO() {
			global::lorvinor.data.dto.PokerGameMessageDTO.__hx_ctor_pf_data_dto_PokerGameMessageDTO(this);
		}
		
		public static void __hx_ctor_pf_data_dto_PokerGameMessageDTO(global::lorvinor.data.dto.PokerGameMessageDTO __hx_this) {
		}
		
		
		public double timestamp;
		
		public int type;
		
		// Holds the Message entry as integers; it is a new Array built during mapping, not the one
		// inside the raw data.
		public global::Array<int> content;
		
		// Kept as a string and filled with Runtime.toString, so a numeric id in the data arrives
		// as text.
		public string playerId;
		
		public double playerScore;
		
		public string gameMode;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "Timestamp")) {
				this.timestamp = global::haxe.lang.Runtime.toDouble(((object) (__context.__getField(__data, "Timestamp")) ));
			}
			
			if (global::Reflect.hasField(__data, "Type")) {
				this.type = ((int) (global::haxe.lang.Runtime.toInt(((object) (__context.__getField(__data, "Type")) ))) );
			}
			
			// A Message key with a null value clears content to null; a key that is absent leaves
			// content unchanged.
			if (global::Reflect.hasField(__data, "Message")) {
				{
					object arr = ((object) (__context.__getField(__data, "Message")) );
					
					if (( arr == default(object) )) {
						this.content = default(global::Array<int>);
					}
					else {
						global::Array<int> ret = new global::Array<int>(new int[]{});
						int index = 0;
						// Reads length through the runtime on every pass and indexes the value as
						// a non-generic Array, so the raw value must be a Haxe Array. Each item is
						// converted with Runtime.toInt and pushed in order, so a Message of [3, 7,
						// 12] yields a new content Array holding 3, 7 and 12.
						while (( ((int) (index) ) < ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) ) )) {
							object item = ((global::Array) (arr) )[index];
							
							index++;
							int i = ((int) (global::haxe.lang.Runtime.toInt(item)) );
							ret.push(i);
						}
						
						this.content = ret;
					}
				}
			}
			
			if (global::Reflect.hasField(__data, "PlayerId")) {
				this.playerId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "PlayerId"));
			}
			
			// The Score key fills playerScore, converted to double.
			if (global::Reflect.hasField(__data, "Score")) {
				this.playerScore = global::haxe.lang.Runtime.toDouble(((object) (__context.__getField(__data, "Score")) ));
			}
			
			if (global::Reflect.hasField(__data, "GameMode")) {
				this.gameMode = global::haxe.lang.Runtime.toString(__context.__getField(__data, "GameMode"));
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		// The double write path covers the three numeric fields; type is cast to int, so 5.6 is
		// stored as 5.
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1292432058:
					{
						this.type = ((int) (@value) );
						return @value;
					}
					
					
					case 634311894:
					{
						this.timestamp = @value;
						return @value;
					}
					
					
					case 2142771249:
					{
						this.playerScore = @value;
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
					case 881251445:
					{
						this.gameMode = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 2142771249:
					{
						this.playerScore = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1213433244:
					{
						this.playerId = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					// Converts the incoming Array with __hx_cast<int> before storing it; the value
					// must be a non-generic Array for the cast to succeed.
					case 427265337:
					{
						this.content = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (@value) ))) );
						return @value;
					}
					
					
					case 1292432058:
					{
						this.type = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 634311894:
					{
						this.timestamp = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		// Answers to the lowercase field names, not to the capitalised keys the mapping reads.
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 881251445:
					{
						return this.gameMode;
					}
					
					
					case 2142771249:
					{
						return this.playerScore;
					}
					
					
					case 1213433244:
					{
						return this.playerId;
					}
					
					
					case 427265337:
					{
						return this.content;
					}
					
					
					case 1292432058:
					{
						return this.type;
					}
					
					
					case 634311894:
					{
						return this.timestamp;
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
		
		
		// type is widened to double here; the string and Array fields are left to the base class.
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1292432058:
					{
						return ((double) (this.type) );
					}
					
					
					case 634311894:
					{
						return this.timestamp;
					}
					
					
					case 2142771249:
					{
						return this.playerScore;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		// Only the two mapping methods can be invoked; both return nothing, so the call ends with
		// null.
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
		
		
		// Pushes the six field names, last declared first, ahead of the base class names.
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("gameMode");
			baseArr.push("playerScore");
			baseArr.push("playerId");
			baseArr.push("content");
			baseArr.push("type");
			baseArr.push("timestamp");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
