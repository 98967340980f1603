/*
 * Stores a table player's external user id and poker player id in public fields, which a static
 * helper fills in when the two-argument constructor calls it.
 */
namespace lorvinor.gametable.players
{
	/// <summary>
	/// A player at the table by their external (social) id and poker player id.
	/// </summary>
	public class PlayerIdModel : global::haxe.lang.HxObject, global::lorvinor.gametable.players.IPlayerIdModel
	{
		/// <summary>
		/// Assigns nothing, so externalUserId stays null and pokerPlayerId stays zero until set.
		/// </summary>
		public PlayerIdModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PlayerIdModel(string externalUserId, double pokerPlayerId)
		{
			global::lorvinor.gametable.players.PlayerIdModel.__hx_ctor_pf_gametable_players_PlayerIdModel(this, externalUserId, pokerPlayerId);
		}
		
		
		/// <summary>
		/// Copies both arguments unchanged onto the given instance, with no check for null or
		/// range.
		/// </summary>
		public static void __hx_ctor_pf_gametable_players_PlayerIdModel(global::lorvinor.gametable.players.PlayerIdModel __hx_this, string externalUserId, double pokerPlayerId)
		{
			__hx_this.externalUserId = externalUserId;
			__hx_this.pokerPlayerId = pokerPlayerId;
		}
		
		
		public string externalUserId;
		
		public double pokerPlayerId;
	}
}
