/*
 * Turns a join-game response into a nested PokerRoundInfoDTO held in pokerRound. __mapFrom looks
 * up JoinGameResult in the raw data through the DataMapper context. It then delegates the nested
 * object's fields to PokerRoundInfoDTO.__mapFrom, so both classes cooperate over one mapping pass.
 * The other overrides expose pokerRound and the two mapping methods to the Haxe runtime's
 * hash-based dynamic access.
 */
using System;

namespace lorvinor.data.dto {
	using global::System;
	
	[global::haxe.lang.GenericInterface(typeof(coma.mapper.IMappedData))]
	[global::haxe.lang.Usings(new System.Type[]{typeof(coma.mapper.IMappedData)})]
	public class JoinGameResponseDTO : global::haxe.lang.HxObject, coma.mapper.IMappedData {
		public JoinGameResponseDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public JoinGameResponseDTO() {
			global::lorvinor.data.dto.JoinGameResponseDTO.__hx_ctor_pf_data_dto_JoinGameResponseDTO(this);
		}
		
		public static void __hx_ctor_pf_data_dto_JoinGameResponseDTO(global::lorvinor.data.dto.JoinGameResponseDTO __hx_this) {
		}
		
		
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRound;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			// Three outcomes: if the key is absent, pokerRound is untouched; if the key holds
			// null, pokerRound becomes null, because cur starts as the default; if the key holds
			// an object, the code maps into it.
			if (global::Reflect.hasField(__data, "JoinGameResult")) {
				global::lorvinor.data.dto.PokerRoundInfoDTO cur = ((global::lorvinor.data.dto.PokerRoundInfoDTO) (default(global::lorvinor.data.dto.PokerRoundInfoDTO)) );
				if (( ((object) (__context.__getField(__data, "JoinGameResult")) ) != null )) {
					// Reuses the existing pokerRound when there is one, so a second mapping
					// updates the same instance in place instead of replacing it; a new instance
					// is created only while pokerRound is still null.
					cur = this.pokerRound;
					if (( cur == default(global::lorvinor.data.dto.PokerRoundInfoDTO) )) {
						cur = new global::lorvinor.data.dto.PokerRoundInfoDTO();
					}
					
					// The value is fetched from the context a second time here rather than reused
					// from the null check.
					cur.__mapFrom(__context, ((object) (__context.__getField(__data, "JoinGameResult")) ));
				}
				
				this.pokerRound = cur;
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2089881749:
					{
						// Casts directly with no runtime conversion, so a value of another type
						// throws an InvalidCastException.
						this.pokerRound = ((global::lorvinor.data.dto.PokerRoundInfoDTO) (@value) );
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
					case 2089881749:
					{
						return this.pokerRound;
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
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("pokerRound");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
