/*
 * Maps one PlayerInTableDTO to a new PlayerIdModel holding its external user id and poker player
 * id for PlayersTrackingLogic.udpatePlayers; one instance is kept in __hx_current for reuse.
 */
using haxe.lang;
namespace lorvinor.gametable.players
{
	public class PlayersTrackingLogic_udpatePlayers_23__Fun : global::haxe.lang.Function
	{
		public PlayersTrackingLogic_udpatePlayers_23__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// When the dynamic argument is Runtime.undefined, the float argument is boxed and cast
			// instead.
			global::lorvinor.data.dto.PlayerInTableDTO player = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::lorvinor.data.dto.PlayerInTableDTO) (((object) (__fn_float1) )) ) : ((global::lorvinor.data.dto.PlayerInTableDTO) (__fn_dyn1) ) );
			return new global::lorvinor.gametable.players.PlayerIdModel(player.ExternalUserId, player.PokerPlayerId);
		}
		
		
		public static global::lorvinor.gametable.players.PlayersTrackingLogic_udpatePlayers_23__Fun __hx_current;
	}
}
