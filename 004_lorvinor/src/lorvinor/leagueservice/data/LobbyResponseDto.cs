/*
 * Mapped response for the lobby request: __mapFrom lets the base type map its own fields first,
 * then reads result and maps it into a new LobbyResultDto.
 */
namespace lorvinor.leagueservice.data
{
	/// <summary>
	/// Response to the league lobby request: the player's league, subdivision, score table and
	/// league jump settings in its result field.
	/// </summary>
	public class LobbyResponseDto : global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO
	{
		/// <summary>
		/// This constructor does not run __hx_ctor_pf_leagueservice_data_LobbyResponseDto; the
		/// parameterless one does.
		/// </summary>
		public LobbyResponseDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LobbyResponseDto() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.leagueservice.data.LobbyResponseDto.__hx_ctor_pf_leagueservice_data_LobbyResponseDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_LobbyResponseDto(global::lorvinor.leagueservice.data.LobbyResponseDto __hx_this)
		{
			global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(__hx_this);
		}
		
		
		public global::lorvinor.leagueservice.data.lobby.LobbyResultDto result;
		
		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__mapFrom(__context, __data);
			// A missing result field leaves result as it was, and a present but null one sets it
			// to null.
			if (global::Reflect.hasField(__data, "result"))
			{
				object resultData = __context.__getField(__data, "result");
				global::lorvinor.leagueservice.data.lobby.LobbyResultDto mappedResult = null;
				if (( resultData != null ))
				{
					mappedResult = new global::lorvinor.leagueservice.data.lobby.LobbyResultDto();
					mappedResult.__mapFrom(__context, resultData);
				}
				
				this.result = mappedResult;
			}
			
		}
		
		
	}
}
