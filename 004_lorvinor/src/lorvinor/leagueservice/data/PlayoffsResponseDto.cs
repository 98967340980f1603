/*
 * Mapped response for the playoffs request: after the base fields, the result array is mapped
 * entry by entry into new PlayoffSettingsDto objects, keeping the source order.
 */
namespace lorvinor.leagueservice.data {
	/// <summary>
	/// The playoffs of the league service: its result is the list of the playoff events to come
	/// (PlayoffSettingsDto), the next one first.
	/// </summary>
	public class PlayoffsResponseDto : global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO {
		public PlayoffsResponseDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public PlayoffsResponseDto() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.leagueservice.data.PlayoffsResponseDto.__hx_ctor_pf_leagueservice_data_PlayoffsResponseDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_PlayoffsResponseDto(global::lorvinor.leagueservice.data.PlayoffsResponseDto __hx_this) {
			global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(__hx_this);
		}
		
		
		public global::Array<object> result;
		
		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__mapFrom(__context, __data);
			if (global::Reflect.hasField(__data, "result")) {
				// A present but null result sets the field to null and returns at once; a missing
				// field leaves it untouched.
				global::Array source = ((global::Array) (__context.__getField(__data, "result")) );
				if (( source == null )) {
					this.result = default(global::Array<object>);
					return;
				}
				
				global::Array<object> events = new global::Array<object>();
				int index = 0;
				// The length of the untyped source array is read through runtime reflection on
				// every pass.
				while (( index < ((int) (global::haxe.lang.Runtime.getField_f(source, "length", 520590566, true)) ) )) {
					object item = source[index];
					index++;
					// Null items stay null in the output instead of being dropped, so the indexes
					// match the source. For example, [a, null, b] maps to three entries with a
					// null in the middle.
					global::lorvinor.leagueservice.data.playoff.PlayoffSettingsDto playoff = ( ( item != null ) ? new global::lorvinor.leagueservice.data.playoff.PlayoffSettingsDto() : null );
					if (( playoff != null )) {
						playoff.__mapFrom(__context, item);
					}
					
					events.push(playoff);
				}
				
				this.result = events;
			}
			
		}
		
		
	}
}
