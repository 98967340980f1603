/*
 * Tracks which players sit at a table by keeping PlayerIdModel entries built from the last changed
 * PlayerInTableDTO list. udpatePlayers first asks didPlayersChange whether the incoming list
 * differs in length, order, external user id or poker player id. If it does, udpatePlayers
 * collects the players hasPlayer does not recognise, replaces the stored list and emits those
 * newcomers on playersChanged. clearPlayers empties the stored list, so the next update reports
 * everyone as new. The __hx_ overrides expose the two fields and five methods to the Haxe
 * runtime's dynamic access.
 */
using System;

using haxe.lang;
using lorvinor.gametable.players;
using lorvinor.data.dto;
using lorvinor;
using momo.cs;
using momo.signals;
using hxautofac;
namespace lorvinor.gametable.players
{
	public class PlayersTrackingLogic : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public PlayersTrackingLogic(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Creates playersChanged and an empty playerIds, so the first non-empty update always
		/// counts as a change.
		/// </summary>
		public PlayersTrackingLogic()
		{
			global::lorvinor.gametable.players.PlayersTrackingLogic.__hx_ctor_pf_gametable_players_PlayersTrackingLogic(this);
		}
		
		
		public static void  __hx_ctor_pf_gametable_players_PlayersTrackingLogic(global::lorvinor.gametable.players.PlayersTrackingLogic __hx_this)
		{
			__hx_this.playersChanged = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.playerIds = new global::Array<object>(new object[]{});
		}
		
		
		public virtual void  clearPlayers()
		{
			// Only the id list is reset; playersChanged and its listeners are untouched.
			this.playerIds = new global::Array<object>(new object[]{});
		}
		
		
		public virtual void  udpatePlayers(global::Array<object> players)
		{
			// An identical list, with the same length and the same ids in the same order, returns
			// without emitting.
			if (this.didPlayersChange(players)) {
				// This must run before playerIds is replaced, since hasPlayer compares against the
				// old list. Swapping the two steps would make every player look known and emit an
				// empty list.
				global::Array<object> newPlayers = this.findNewPlayers(players);
				global::lorvinor.gametable.players.PlayersTrackingLogic _gthis = this;
				global::Array<object> _g = players;
				// Reuses one shared mapping function, created on first use, to turn each DTO into
				// a PlayerIdModel.
				_gthis.playerIds = _g.map<object>(( (global::haxe.lang.Function) (global::lorvinor.gametable.players.PlayersTrackingLogic_udpatePlayers_23__Fun.__hx_current = ( global::lorvinor.gametable.players.PlayersTrackingLogic_udpatePlayers_23__Fun.__hx_current ?? new global::lorvinor.gametable.players.PlayersTrackingLogic_udpatePlayers_23__Fun() ) ) ));
				// Emits even when newPlayers is empty, e.g. when a player leaves or two seats swap
				// order.
				this.playersChanged.emit(newPlayers);
			}
			
		}
		
		
		public virtual bool  didPlayersChange(global::Array<object> players)
		{
			// Any length difference is a change, so a player leaving with no one joining still
			// counts.
			if (players.length != this.playerIds.length) {
				return true;
			}
			
			{
				int _g1 = 0;
				int _g = players.length;
				while (_g1 < _g) {
					int i = _g1++;
					// The comparison is by index, so the same players in a different order count
					// as a change; the stored ids are read dynamically by field name.
					if ((! (string.Equals(((global::lorvinor.data.dto.PlayerInTableDTO) (players[i]) ).ExternalUserId, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (this.playerIds[i]) ), "externalUserId", 363740081, true)))) || ! (global::momo.cs.CsMath.floatEquals(((global::lorvinor.data.dto.PlayerInTableDTO) (players[i]) ).PokerPlayerId, global::haxe.lang.Runtime.getField_f(((object) (this.playerIds[i]) ), "pokerPlayerId", 1377145781, true), default(global::haxe.lang.Null<double>))) )) {
						return true;
					}
					
				}
				
			}
			
			return false;
		}
		
		
		public virtual global::Array<object> findNewPlayers(global::Array<object> players)
		{
			global::Array<object> newPlayers = new global::Array<object>(new object[]{});
			int _g = 0;
			while (_g < players.length) {
				global::lorvinor.data.dto.PlayerInTableDTO player = ((global::lorvinor.data.dto.PlayerInTableDTO) (players[_g]) );
				 ++ _g;
				// Each incoming player is checked against the stored list; e.g. stored [A] and
				// incoming [A, B] yields [B].
				if ((! (this.hasPlayer(player.ExternalUserId, player.PokerPlayerId)) )) {
					newPlayers.push(new global::lorvinor.gametable.players.PlayerIdModel(player.ExternalUserId, player.PokerPlayerId));
				}
				
			}
			
			return newPlayers;
		}
		
		
		public virtual bool  hasPlayer(string playerExternalId, double playerId)
		{
			{
				int _g = 0;
				global::Array<object> _g1 = this.playerIds;
				while (_g < _g1.length) {
					global::lorvinor.gametable.players.IPlayerIdModel playerModel = ((global::lorvinor.gametable.players.IPlayerIdModel) (_g1[_g]) );
					 ++ _g;
					// A stored model is skipped only when the external id is empty, whitespace or
					// different and the poker player id also differs. A match on either id counts
					// as known, so a blank external id falls back to the poker player id.
					if (( ( global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(playerExternalId) || ( playerExternalId.Trim().Length == 0 ) ) || ! (string.Equals(playerExternalId, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (playerModel) ), "externalUserId", 363740081, true)))) ) && ! (global::momo.cs.CsMath.floatEquals(playerId, global::haxe.lang.Runtime.getField_f(((object) (playerModel) ), "pokerPlayerId", 1377145781, true), default(global::haxe.lang.Null<double>))) ) {
						continue;
					}
					
					return true;
				}
				
			}
			
			return false;
		}
		
		
		/// <summary>
		/// playerIds and playersChanged are cast back to their generic types; other hashes go to
		/// the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
			case 12673879:
				{
					this.playerIds = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
			
			
			case 73126178:
				{
					this.playersChanged = ((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
			
			}
			
		}
		
		
		/// <summary>
		/// Each method hash returns a new Closure bound to this instance, created on every call.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
			case 1704180709:
				{
					return new global::haxe.lang.Closure(this, "clearPlayers", 1704180709);
				}
			
			
			case 1257722497:
				{
					return new global::haxe.lang.Closure(this, "udpatePlayers", 1257722497);
				}
			
			
			case 33327171:
				{
					return new global::haxe.lang.Closure(this, "didPlayersChange", 33327171);
				}
			
			
			case 32367371:
				{
					return new global::haxe.lang.Closure(this, "findNewPlayers", 32367371);
				}
			
			
			case 2023857755:
				{
					return new global::haxe.lang.Closure(this, "hasPlayer", 2023857755);
				}
			
			
			case 12673879:
				{
					return this.playerIds;
				}
			
			
			case 73126178:
				{
					return this.playersChanged;
				}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
			}
			
		}
		
		
		/// <summary>
		/// clearPlayers and udpatePlayers return nothing and fall through to return null; the other
		/// three return their results boxed as objects.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash) {
			case 1704180709:
				{
					this.clearPlayers();
					break;
				}
			
			
			case 1257722497:
				{
					this.udpatePlayers(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					break;
				}
			
			
			case 33327171:
				{
					return this.didPlayersChange(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
				}
			
			
			case 32367371:
				{
					return this.findNewPlayers(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
				}
			
			
			case 2023857755:
				{
					return this.hasPlayer(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
				}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
			}
			
			return null;
		}
		
		
		public override void  __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("playersChanged");
			baseArr.push("playerIds");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Holds the entries in the order of the last changed update, one per player.
		/// </summary>
		public global::Array<object> playerIds;
		
		/// <summary>
		/// Emits the array of newly seen PlayerIdModel entries from each changed update.
		/// </summary>
		public global::momo.signals.SignalBase1<object> playersChanged;
	}
}
