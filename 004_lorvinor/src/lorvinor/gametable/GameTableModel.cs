/*
 * Holds the state of one game table: the current poker round, the tracked players, and a set of
 * signals that listeners subscribe to. Round data enters through updateRound or forceUpdate.
 * forceUpdate announces the new round on onForceUpdate, stores it through updateRound and then
 * clears the tracked players. Player lists are forwarded to a PlayersTrackingLogic instance, which
 * also owns the playerIds array and playersChanged signal exposed here. The three __hx_ methods
 * give name-based access, matched by precomputed hash, to the same fields and methods.
 */
using System;
using haxe.lang;
using Math = System.Math;
using System.Runtime.CompilerServices;
using hxautofac;
using momo.signals;
using lorvinor.data;
using lorvinor.data.dto;
using lorvinor.gametable;
using lorvinor.gametable.players;
using lorvinor.presenters;

namespace lorvinor.gametable
{
	/// <summary>
	/// Implements IGameTableModel and IInjectable; only the constructor taking three dependencies
	/// produces an instance with its signals and dependencies filled in.
	/// </summary>
	public class GameTableModel : haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.gametable.IGameTableModel, global::haxe.lang.IHxObject
	{
		/// <summary>
		/// Leaves every field at its default; the full constructor chains through this one and then
		/// fills the fields through the static initializer, so an instance built with only this
		/// constructor has null signals and a null tracking logic.
		/// </summary>
		public GameTableModel(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GameTableModel(global::lorvinor.gametable.PlayerModel playerModel, global::lorvinor.data.providers.IUserDataProvider userDataProvider, global::lorvinor.gametable.players.PlayersTrackingLogic playersTrackingLogic) : this(haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.gametable.GameTableModel.__hx_ctor_pf_gametable_GameTableModel(this, playerModel, userDataProvider, playersTrackingLogic);
		}

		
		/// <summary>
		/// Creates a fresh instance of each of the eight signals per model, stores the injected
		/// dependencies and starts with an empty feature list; round is left null, so the first
		/// updateRound call will not emit roundChanged.
		/// </summary>
		public static void __hx_ctor_pf_gametable_GameTableModel(global::lorvinor.gametable.GameTableModel __hx_this, global::lorvinor.gametable.PlayerModel playerModel, global::lorvinor.data.providers.IUserDataProvider userDataProvider, global::lorvinor.gametable.players.PlayersTrackingLogic playersTrackingLogic)
		{
			__hx_this.raiseBarClosed = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
			__hx_this.raiseBarOpened = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
			__hx_this.chatPanelClosed = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
			__hx_this.chatPanelOpened = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
			__hx_this.roundChanged = ((global::momo.signals.SignalBase2<object, object>) (global::momo.signals._Signal2.Signal2_Impl_._new<object, object>()) );
			__hx_this.onJoinTable = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
			__hx_this.onNewTableSelected = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
			__hx_this.onForceUpdate = ((global::momo.signals.SignalBase1<object>) (global::momo.signals._Signal1.Signal1_Impl_._new<object>()) );
			__hx_this.player = playerModel;
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._features = new global::Array<object>(new object[]{});
			__hx_this._playersTrackingLoginc = playersTrackingLogic;
		}
		
		
		/// <summary>
		/// onForceUpdate listeners run before round is replaced, so they can still read the
		/// previous round from this model; the new round is then stored, emitting roundChanged if a
		/// round existed, and players are cleared last, so roundChanged handlers still see the old
		/// player list.
		/// </summary>
		public virtual void forceUpdate(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRound)
		{
			this.onForceUpdate.emit(((object) (pokerRound) ));
			this.updateRound(pokerRound);
			this._playersTrackingLoginc.clearPlayers();
		}
		
		
		public virtual void updateRound(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRound)
		{
			// No roundChanged is emitted for the first round because there is no old value to
			// report. Example: with round null, passing A only stores A; passing B next emits (A,
			// B). There is no equality check, so passing the same object again emits (A, A).
			if (( this.round != default(global::lorvinor.gametable.IPokerRoundModel) ))
			{
				global::lorvinor.gametable.IPokerRoundModel oldRound = this.round;
				// The DTO object itself is stored as the round model.
				this.round = ((global::lorvinor.gametable.IPokerRoundModel) (pokerRound) );
				this.roundChanged.emit(((object) (oldRound) ), ((object) (this.round) ));
			}
			else
			{
				this.round = ((global::lorvinor.gametable.IPokerRoundModel) (pokerRound) );
			}
			
		}
		
		
		/// <summary>
		/// Passes the list straight to the tracking logic, which owns the player state; this model
		/// keeps no copy of it.
		/// </summary>
		public virtual void udpatePlayers(global::Array<object> players)
		{
			this._playersTrackingLoginc.udpatePlayers(players);
		}
		
		
		/// <summary>
		/// Appends without checking for duplicates, so registering the same feature twice stores it
		/// twice.
		/// </summary>
		public virtual void registerFeature(global::lorvinor.gametable.IFeatureModel feature)
		{
			this._features.push(((object) (feature) ));
		}
		
		
		/// <summary>
		/// Read from the tracking logic on every call, so the result is whatever array it currently
		/// holds.
		/// </summary>
		public virtual global::Array<object> get_playerIds()
		{
			return this._playersTrackingLoginc.playerIds;
		}
		
		
		/// <summary>
		/// Subscribers attach to the tracking logic's own signal, so its emissions reach them
		/// directly.
		/// </summary>
		public virtual global::momo.signals.SignalBase1<object> get_playersChanged()
		{
			return this._playersTrackingLoginc.playersChanged;
		}
		
		
		public global::lorvinor.data.providers.IUserDataProvider _userDataProvider;
		
		public global::Array<object> _features;
		
		/// <summary>
		/// Owns player tracking; playerIds, playersChanged, udpatePlayers and clearPlayers all go
		/// to this object.
		/// </summary>
		public global::lorvinor.gametable.players.PlayersTrackingLogic _playersTrackingLoginc;
		
		/// <summary>
		/// The PlayerModel passed to the constructor, exposed as given.
		/// </summary>
		public global::lorvinor.gametable.PlayerModel player;
		
		public global::momo.signals.SignalBase1<object> onForceUpdate;
		
		public global::momo.signals.SignalBase0 onNewTableSelected;
		
		public global::momo.signals.SignalBase0 onJoinTable;
		
		/// <summary>
		/// Null until the first updateRound; afterwards it holds whatever DTO was passed most
		/// recently.
		/// </summary>
		public global::lorvinor.gametable.IPokerRoundModel round;
		
		/// <summary>
		/// Emitted with (old round, new round) from updateRound, and only when a previous round
		/// existed.
		/// </summary>
		public global::momo.signals.SignalBase2<object, object> roundChanged;
		
		public global::momo.signals.SignalBase0 chatPanelOpened;
		
		public global::momo.signals.SignalBase0 chatPanelClosed;
		
		public global::momo.signals.SignalBase0 raiseBarOpened;
		
		public global::momo.signals.SignalBase0 raiseBarClosed;
		
		
		/// <summary>
		/// Matches the field by its precomputed name hash, assigns the value and returns it
		/// unchanged; method names have no cases here, and unknown hashes fall through to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 767389011:
				{
					this.raiseBarClosed = ((global::momo.signals.SignalBase0) (@value) );
					return @value;
				}
				
				
				case 1090528848:
				{
					this.raiseBarOpened = ((global::momo.signals.SignalBase0) (@value) );
					return @value;
				}
				
				
				case 280308696:
				{
					this.chatPanelClosed = ((global::momo.signals.SignalBase0) (@value) );
					return @value;
				}
				
				
				case 603448533:
				{
					this.chatPanelOpened = ((global::momo.signals.SignalBase0) (@value) );
					return @value;
				}
				
				
				case 524658246:
				{
					// The generic signal fields take the value through __hx_cast on the
					// non-generic base type rather than through a plain cast.
					this.roundChanged = ((global::momo.signals.SignalBase2<object, object>) (global::momo.signals.SignalBase2<object, object>.__hx_cast<object, object>(((global::momo.signals.SignalBase2) (@value) ))) );
					return @value;
				}
				
				
				case 1835399246:
				{
					this.round = ((global::lorvinor.gametable.IPokerRoundModel) (@value) );
					return @value;
				}
				
				
				case 1857578661:
				{
					this.onJoinTable = ((global::momo.signals.SignalBase0) (@value) );
					return @value;
				}
				
				
				case 976997192:
				{
					this.onNewTableSelected = ((global::momo.signals.SignalBase0) (@value) );
					return @value;
				}
				
				
				case 1298631541:
				{
					this.onForceUpdate = ((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (@value) ))) );
					return @value;
				}
				
				
				case 934865761:
				{
					this.player = ((global::lorvinor.gametable.PlayerModel) (@value) );
					return @value;
				}
				
				
				case 544439364:
				{
					this._playersTrackingLoginc = ((global::lorvinor.gametable.players.PlayersTrackingLogic) (@value) );
					return @value;
				}
				
				
				case 1517118556:
				{
					this._features = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) ))) );
					return @value;
				}
				
				
				case 1138937541:
				{
					this._userDataProvider = ((global::lorvinor.data.providers.IUserDataProvider) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// For method names this returns a Closure bound to this instance, carrying the method name
		/// and hash; for fields it returns the current value. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 536195563:
				{
					return new global::haxe.lang.Closure(this, "get_playersChanged", 536195563);
				}
				
				
				case 1109735214:
				{
					return new global::haxe.lang.Closure(this, "get_playerIds", 1109735214);
				}
				
				
				case 1301370515:
				{
					return new global::haxe.lang.Closure(this, "registerFeature", 1301370515);
				}
				
				
				case 1257722497:
				{
					return new global::haxe.lang.Closure(this, "udpatePlayers", 1257722497);
				}
				
				
				case 1392402821:
				{
					return new global::haxe.lang.Closure(this, "updateRound", 1392402821);
				}
				
				
				case 1786605140:
				{
					return new global::haxe.lang.Closure(this, "forceUpdate", 1786605140);
				}
				
				
				case 767389011:
				{
					return this.raiseBarClosed;
				}
				
				
				case 1090528848:
				{
					return this.raiseBarOpened;
				}
				
				
				case 280308696:
				{
					return this.chatPanelClosed;
				}
				
				
				case 603448533:
				{
					return this.chatPanelOpened;
				}
				
				
				case 524658246:
				{
					return this.roundChanged;
				}
				
				
				case 1835399246:
				{
					return this.round;
				}
				
				
				case 1857578661:
				{
					return this.onJoinTable;
				}
				
				
				case 976997192:
				{
					return this.onNewTableSelected;
				}
				
				
				case 1298631541:
				{
					return this.onForceUpdate;
				}
				
				
				// These two cases call the getters and return their results, unlike the earlier
				// cases that return a Closure for the getter methods.
				case 73126178:
				{
					return this.get_playersChanged();
				}
				
				
				case 12673879:
				{
					return this.get_playerIds();
				}
				
				
				case 934865761:
				{
					return this.player;
				}
				
				
				case 544439364:
				{
					return this._playersTrackingLoginc;
				}
				
				
				case 1517118556:
				{
					return this._features;
				}
				
				
				case 1138937541:
				{
					return this._userDataProvider;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls the named method, passing dynargs[0] as the only argument where the method takes
		/// one. The getters return their result, while the void methods break out of the switch and
		/// end with a null return.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 536195563:
				{
					return this.get_playersChanged();
				}
				
				
				case 1109735214:
				{
					return this.get_playerIds();
				}
				
				
				case 1301370515:
				{
					this.registerFeature(((global::lorvinor.gametable.IFeatureModel) (dynargs[0]) ));
					break;
				}
				
				
				case 1257722497:
				{
					this.udpatePlayers(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				case 1392402821:
				{
					this.updateRound(((global::lorvinor.data.dto.PokerRoundInfoDTO) (dynargs[0]) ));
					break;
				}
				
				
				case 1786605140:
				{
					this.forceUpdate(((global::lorvinor.data.dto.PokerRoundInfoDTO) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the four void methods.
			return default(object);
		}
		
		
		/// <summary>
		/// Lists field and property names but no methods, then appends the base class names after
		/// them.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("raiseBarClosed");
			baseArr.push("raiseBarOpened");
			baseArr.push("chatPanelClosed");
			baseArr.push("chatPanelOpened");
			baseArr.push("roundChanged");
			baseArr.push("round");
			baseArr.push("onJoinTable");
			baseArr.push("onNewTableSelected");
			baseArr.push("onForceUpdate");
			baseArr.push("playersChanged");
			baseArr.push("playerIds");
			baseArr.push("player");
			baseArr.push("_playersTrackingLoginc");
			baseArr.push("_features");
			baseArr.push("_userDataProvider");
			base.__hx_getFields(baseArr);
		}
		
	}
}
